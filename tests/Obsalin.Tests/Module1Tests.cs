/*
 * Checks that Module1's key XOR undoes itself, that its copy variant agrees with it, and how empty
 * keys and outside callers are handled.
 */
using System;
using Xunit;

namespace Obsalin.Tests
{
    // The string helpers of Module1.
    public class Module1Tests
    {
        [Fact]
        public void XorWithKey_RepeatsTheKeyAndUndoesItself()
        {
            string once = Module1.XorWithKey("abcde", "xyz");
            // The key repeats: position 4 takes key index 4 mod 3 = 1, which is 'y'.
            Assert.Equal((char)('e' ^ 'y'), once[4]);
            Assert.Equal("abcde", Module1.XorWithKey(once, "xyz"));
            Assert.Equal(once, Module1.XorWithKeyCopy("abcde", "xyz"));
        }

        [Fact]
        public void XorWithKey_WithAnEmptyKey_Throws()
        {
            Assert.Throws<DivideByZeroException>(() => Module1.XorWithKey("abc", ""));
            Assert.Throws<DivideByZeroException>(() => Module1.XorWithKeyCopy("abc", ""));
        }

        [Fact]
        public void Sert_FromAnotherAssembly_ReturnsNull()
        {
            // When called from this test assembly, SERT must return null.
            Assert.Null(Module1.SERT("abc", 3));
        }
    }
}
