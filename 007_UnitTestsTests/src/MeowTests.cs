/*
 * MSTest unit tests for Meow. Each test calls one method with small fixed inputs and asserts the
 * result, covering addition, subtraction, a null return, an instance return and a positivity
 * check.
 */
using Microsoft.VisualStudio.TestTools.UnitTesting;

namespace UnitTests.Tests
{
    [TestClass]
    public class MeowTests
    {
        private Meow meow = new Meow();


        [TestMethod]
        public void AddTest()
        {
            int output = meow.Add(1, 2);
            Assert.AreEqual(output, 3);
        }

        [TestMethod]
        public void SubtractTest()
        {
            // Operand order matters here: 2 minus 1 gives 1, while swapped operands would give -1
            // and fail.
            int output = meow.Subtract(2, 1);
            Assert.AreEqual(output, 1);
        }

        [TestMethod]
        public void GetNullTest()
        {
            object output = meow.GetNull();
            Assert.IsNull(output);
        }

        [TestMethod]
        public void GetInstanceTest()
        {
            Meow output = meow.GetInstance();
            Assert.IsInstanceOfType(output, typeof(Meow));
        }

        [TestMethod]
        public void IsPositiveTest()
        {
            bool output = meow.IsPositive(1);
            Assert.IsTrue(output);
        }
    }
}
