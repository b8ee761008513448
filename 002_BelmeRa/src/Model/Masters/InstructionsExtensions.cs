namespace BelmeRa.Model.Masters
{
    /// <summary>The code of an instruction type, read on the value itself.</summary>
    public static class InstructionsExtensions
    {
        public static int GetInstructionCode(this Instructions vInstruction)
        {
            return InstructionTypeSC.GetInstructionCode(vInstruction);
        }
    }
}
