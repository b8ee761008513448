/*
 * Adds to the InstructionVerifyGalvetro control a transfer-format check that accepts every
 * instruction and a license-type validation handler that does nothing.
 */
using System.Windows;
using System.Windows.Controls;
using DevExpress.Xpf.Editors.Validation;
using DevExpress.Xpf.Editors;
using AppControls;
using BelmeRa.BLL;
using System.ServiceModel;
using BelmeRa.Model.Masters;
using BelmeRa.Model;
using BelmeRa.DataControls;
using DevExpress.Xpf.Grid;

namespace BelmeRa.Transactions.Instructions
{
	/// <summary>
	/// Interaction logic for InstructionVerifyGalvetro.xaml
	/// </summary>
	public partial class InstructionVerifyGalvetro : BaseControl
	{

		private bool IsTransferFormatValid(BelmeRa.Model.Transactions.InstructionVerifySC CurrentInstruction)
		{
			// Returns true for any argument, null included, without reading CurrentInstruction.
			return true;
		}
        /// <summary>
        /// Leaves e unchanged, so it adds no validation error of its own.
        /// </summary>
        private void VerifyInstructionLicenseType_Validate(object sender, ValidationEventArgs e)
        {

        }
        
    }
}
