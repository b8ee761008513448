using AppControls;
using BelmeRa.Model.Masters;
using Xunit;

namespace BelmeRa.Tests.Transactions
{
    /// <summary>
    /// The instruction verify screens (InstructionVerify, InstructionVerifyGalvetro, BoClosureInstructionVerify)
    /// take the instruction type of the line the user picks from the line's tag, whatever its case.
    /// </summary>
    public class InstructionTypeTests
    {
        [Fact]
        public void ALinesTagNamesItsInstructionTypeInAnyCase()
        {
            Assert.Equal(Instructions.BLOCK_MARK, MyMethods.ToEnum<Instructions>("block_mark"));
            Assert.Throws<System.ArgumentException>(() => MyMethods.ToEnum<Instructions>("no such type"));
        }
    }
}
