/*
 * Resets the category master form to a blank state in one method, ClearAll, which works through
 * every input editor on the form and empties it. It first turns off the Save action through the
 * shared operations object. It then sets each editor's value to null and puts the equipment-type
 * combo back on its first entry. Finally it passes false to EnabledControl.
 */
using AppControls;
using System.Windows;

namespace BelmeRa.Masters
{
  /// <summary>
  /// CategoryMaster.xaml 的交互逻辑
  /// </summary>
  public partial class CategoryMaster : BaseControl, IBaseControl
  {
    /// <summary>
    /// The method returns true once it reaches its end, and it has no path that returns false, so a
    /// caller checking the result can only see a failure as an exception thrown by one of the calls
    /// inside.
    /// </summary>
    private bool ClearAll()
    {
      // Save is switched off before any field is touched, so the blank values written below are
      // not offered for saving until something turns Save back on.
      operations.SetEnable(ButtonType.Save, false);
      // Setting EditValue to null leaves each editor with no value at all, rather than a zero or
      // an empty string.
      this.txt_ControllerModel.EditValue = null;
      this.txt_ControllerMake.EditValue = null;
      this.txt_EquipmentID.EditValue = null;
      this.txt_LnNo.EditValue = null;
      this.txt_AssetCode.EditValue = null;
      this.txt_AssetDesc.EditValue = null;
      this.txt_CustodianDpt.EditValue = null;
      this.txt_AssetSpecifications.EditValue = null;
      this.txt_Controller.EditValue = null;
      // The equipment type is the one selector reset by index instead of to null, so it keeps its
      // first entry selected while the other combos are left with no selection.
      this.cb_EquipmentType.SelectedIndex = 0;
      this.cb_AllocationPeriod.EditValue = null;
      this.cb_Status.EditValue = null;
      this.txt_InstallDate.EditValue = null;
      this.txt_MachineLabel.EditValue = null;
      this.txt_Business.EditValue = null;
      this.txt_PldDueDate.EditValue = null;
      this.txt_PmLogSheetNo.EditValue = null;
      this.txt_PqLogSheetNo.EditValue = null;
      this.txt_PdLogSheetNo.EditValue = null;
      this.txt_Floor.EditValue = null;
      this.txt_NpaLogSheetNo.EditValue = null;
      this.txt_Block.EditValue = null;
      this.txt_TempLogSheetNo.EditValue = null;
      this.txt_Section.EditValue = null;
      this.txt_NpArotateSpeed.EditValue = null;
      this.txt_Unit.EditValue = null;
      this.txt_NpRipcockPosition.EditValue = null;
      this.txt_AreaGroup.EditValue = null;
      this.txt_NpRdcockPosition.EditValue = null;
      this.txt_PlantAssignedNo.EditValue = null;
      this.txt_NpDdcockPosition.EditValue = null;
      this.txt_BATCHpERpf.EditValue = null;
      this.txt_PFvalveDiameter.EditValue = null;
      this.txt_NoOfNozzles.EditValue = null;
      this.txt_DelayToleranceDays.EditValue = null;
      this.txt_NozzlesToNozzlesDist.EditValue = null;
      this.txt_DtRotateSpeed.EditValue = null;
      this.txt_DistNearWall.EditValue = null;
      this.txt_DtRpm.EditValue = null;
      this.txt_SideWallInnerDia.EditValue = null;
      this.txt_EntryGuideDisDia.EditValue = null;
      this.txt_DispensingPlateDia.EditValue = null;
      this.txt_HoledGuideDisDia.EditValue = null;
      this.txt_NoOfDisPlates.EditValue = null;
      this.txt_PmPressureSv.EditValue = null;
      this.txt_DpPlateRemClLength.EditValue = null;
      this.txt_PmVacuumSv.EditValue = null;
      this.txt_DpPlateOpDwLength.EditValue = null;
      this.txt_PqPressureSv.EditValue = null;
      this.txt_DpPlateOpUpLength.EditValue = null;
      this.txt_PqVacuumSv.EditValue = null;
      this.txt_InnerCylindeRstBlowLength.EditValue = null;
      this.txt_TemperatureSvCt.EditValue = null;
      this.txt_SeperatorRstClampLength.EditValue = null;
      this.txt_TemperatureSvWl.EditValue = null;
      this.txt_SeperatorOpDwLength.EditValue = null;
      this.txt_TempPv.EditValue = null;
      this.txt_SeperatorOpUpLength.EditValue = null;
      this.txt_SeperatorRstBlowLength.EditValue = null;
      this.txt_Led.EditValue = null;
      this.txt_SampleHoleBlowLength.EditValue = null;
      this.txt_Channel1.EditValue = null;
      this.txt_SampleOpDownLength.EditValue = null;
      this.txt_Channel2.EditValue = null;
      this.txt_SampleOpUpLength.EditValue = null;
      this.txt_Channel3.EditValue = null;
      this.txt_SampleRstClampLength.EditValue = null;
      this.txt_Channel4.EditValue = null;
      this.txt_SampleRstBlowLength.EditValue = null;
      this.txt_ThresholdValue.EditValue = null;
      this.txt_DiffClampLength.EditValue = null;
      this.txt_ThreshbhSensitivity.EditValue = null;
      this.txt_DiffGripperLength.EditValue = null;
      this.txt_ThreshcdSensitivity.EditValue = null;
      this.txt_InnerRstClampLength.EditValue = null;
      this.txt_ThreshoscSensitivity.EditValue = null;
      this.txt_InnerRstBlowLength.EditValue = null;
      // Assigning null shows that IsChecked takes a nullable bool here, so the Active box ends in
      // its indeterminate state rather than unchecked. Code that reads it afterwards must handle
      // null as well as true and false.
      this.chk_Active.IsChecked = null;
      this.txt_ProcessTypeId.EditValue = null;
      this.txt_PlateRemovalOpLength.EditValue = null;
      this.txt_PlateRemoClampLength.EditValue = null;
      this.cb_ProcessType.EditValue = null;
      this.txt_ProcessParam1.EditValue = null;
      this.txt_ProcessParam2.EditValue = null;
      this.txt_ProcessParam3.EditValue = null;
      this.txt_ProcessParam4.EditValue = null;
      this.txt_ProcessParam5.EditValue = null;
      this.txt_ProcessParam6.EditValue = null;
      this.txt_ProcessParam7.EditValue = null;
      // This runs only after every value has been cleared, so whatever it does to the editors acts
      // on an already empty form.
      EnabledControl(false);
      return true;
    }
  }
}
