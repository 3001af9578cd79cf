/*
 * MSTest unit tests for the string helpers on Feladat2. Each test calls one method on the field
 * instance and checks a fixed result: concatenation, length, a null return, an empty-string return
 * and an emptiness check.
 */
using Microsoft.VisualStudio.TestTools.UnitTesting;
using System.Linq;

namespace UnitTests.Tests
{
    [TestClass]
    public class Feladat2Tests
    {
        private Feladat2 feladat2 = new Feladat2();

        [TestMethod]
        public void ConcatTest()
        {
            Assert.AreEqual(feladat2.Concat("a", "b"), "ab");
        }

        [TestMethod]
        public void GetLengthTest()
        {
            Assert.AreEqual(3, feladat2.GetLength("asd"));
        }

        [TestMethod]
        public void GetNullStringTest()
        {
            Assert.IsNull(feladat2.GetNullString());
        }

        [TestMethod]
        public void GetStringInstanceTest()
        {
            // Expects an empty string rather than null, which separates this method from
            // GetNullString.
            Assert.AreEqual("", feladat2.GetStringInstance());
        }

        [TestMethod]
        public void IsEmptyTest()
        {
            Assert.IsTrue(feladat2.IsEmpty(""));
        }
    }
}
