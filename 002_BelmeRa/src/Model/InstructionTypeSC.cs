using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model
{
    [DataContract]
    public class InstructionTypeSC : ModelBase<InstructionTypeSC>
    {
        private int _Code;
        [DataMember]
        public int Code
        {
            get { return _Code; }
            set { SetValue(ref _Code, value, "Code"); }
        }

        /// <summary>
        /// The code of an instruction type, as NFILETYPE carries it: the number of the Instructions
        /// member.
        /// </summary>
        public static int GetInstructionCode(BelmeRa.Model.Masters.Instructions vInstruction)
        {
            return (int)vInstruction;
        }

        /// <summary>The instruction type that a code stands for (the reverse of GetInstructionCode).</summary>
        public static BelmeRa.Model.Masters.Instructions GetInstructionType(int vCode)
        {
            return (BelmeRa.Model.Masters.Instructions)vCode;
        }

        /// <summary>The name shown for an instruction code: the name of its Instructions member.</summary>
        public static string GetInstructionDiplayString(int vCode)
        {
            return GetInstructionType(vCode).ToString();
        }

        /// <summary>The same for an instruction given as its Instructions member.</summary>
        public static string GetInstructionDiplayString(BelmeRa.Model.Masters.Instructions vInstruction)
        {
            return vInstruction.ToString();
        }
    }
}
