/*
 * MSTest unit test checking that Szamol.Add(2, 3) returns 5.
 */
using Microsoft.VisualStudio.TestTools.UnitTesting;

namespace ConsoleApp1.Tests
{
    [TestClass]
    public class SzamolTests
    {
        [TestMethod]
        public void Add_two_positive_numbers_return_correct_sum()
        {
            Szamol szamol = new Szamol();
            int sum = szamol.Add(2, 3);
            // Expected value comes first, actual second.
            Assert.AreEqual(5, sum);
        }
    }
}
