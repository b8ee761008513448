/*
 * Checks behaviour shared by model objects, using BulkImportSC, RemissierSC and
 * ClientPasswordGenerationSC. BeginEdit keeps a snapshot that CancelEdit restores and EndEdit
 * discards. CreateCopy yields a deep copy without the original's handlers, and setters raise
 * PropertyChanged only on a real change. IDataErrorInfo exposes per-property messages, and the
 * objects survive DataContractSerializer.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Runtime.Serialization;
using BelmeRa.Model.Import;
using BelmeRa.Model.Reports;
using BelmeRa.Model.AddOnUtility;
using BelmeRa.Model.Masters.Client;
using System.Collections.ObjectModel;
using Xunit;

namespace BelmeRa.Tests.Model
{
    /// <summary>
    /// The edit, copy, change-notification and validation rules that screens rely on when they
    /// call BeginEdit/CancelEdit/CreateCopy on model objects and bind to them.
    /// </summary>
    public class ModelBaseTests
    {
        [Fact]
        public void CancelEditPutsBackTheValuesHeldAtBeginEdit()
        {
            var row = new BulkImportSC { Total = 10, Succeeded = 4 };
            // The values at this call, 10 and 4, are what CancelEdit must bring back after the
            // edits to 20 and 7.
            row.BeginEdit();
            row.Total = 20;
            row.Succeeded = 7;
            row.CancelEdit();
            Assert.Equal(10, row.Total);
            Assert.Equal(4, row.Succeeded);
        }

        [Fact]
        public void EndEditKeepsTheEditsAndALaterCancelChangesNothing()
        {
            var row = new BulkImportSC { Total = 10 };
            row.BeginEdit();
            row.Total = 20;
            row.EndEdit();
            // After EndEdit no snapshot is left, so this CancelEdit leaves Total at 20.
            row.CancelEdit();
            Assert.Equal(20, row.Total);
        }

        [Fact]
        public void ASecondBeginEditKeepsTheFirstValues()
        {
            var row = new BulkImportSC { Total = 10 };
            row.BeginEdit();
            row.Total = 20;
            // A BeginEdit while an edit is open must not retake the snapshot; otherwise CancelEdit
            // would restore 20 instead of 10.
            row.BeginEdit();
            row.Total = 30;
            row.CancelEdit();
            Assert.Equal(10, row.Total);
        }

        [Fact]
        public void CancelEditTellsBindingsThatEveryPropertyChanged()
        {
            var row = new BulkImportSC { Total = 10 };
            row.BeginEdit();
            row.Total = 20;
            var names = new List<string>();
            row.PropertyChanged += (s, e) => names.Add(e.PropertyName);
            row.CancelEdit();
            // A single event with an empty property name is the data-binding signal that all
            // properties changed, so bindings re-read every value after the restore.
            Assert.Equal(new[] { string.Empty }, names);
        }

        [Fact]
        public void ACopyIsIndependentDownToItsLists()
        {
            var remissier = new RemissierSC
            {
                RemissierIndividual = new ObservableCollection<RemissierIndividualSC> { new RemissierIndividualSC { CREMISSIERCODE = "A" } }
            };
            var copy = remissier.CreateCopy();
            // Changing an item and the list of the copy must leave the original's item and its
            // count of one untouched, so both the list and its items must be copied rather than
            // shared.
            copy.RemissierIndividual[0].CREMISSIERCODE = "B";
            copy.RemissierIndividual.Add(new RemissierIndividualSC());
            Assert.Equal("A", remissier.RemissierIndividual[0].CREMISSIERCODE);
            Assert.Single(remissier.RemissierIndividual);
            Assert.NotSame(remissier, copy);
        }

        [Fact]
        public void ACopyTakesNoHandlersOfTheOriginal()
        {
            var row = new BulkImportSC();
            int raised = 0;
            row.PropertyChanged += (s, e) => raised++;
            var copy = row.CreateCopy();
            // The handler was attached to the original only, so a change on the copy must not
            // reach it.
            copy.Total = 5;
            Assert.Equal(0, raised);
        }

        [Theory]
        [InlineData(5, 1)]
        [InlineData(0, 0)]
        public void SetValueRaisesPropertyChangedOnlyForANewValue(int value, int expected)
        {
            var row = new BulkImportSC();
            var names = new List<string>();
            row.PropertyChanged += (s, e) => names.Add(e.PropertyName);
            // Total starts at 0, so setting 0 is no change and raises nothing, while 5 raises one
            // event named Total.
            row.Total = value;
            Assert.Equal(expected, names.Count);
            if (expected == 1)
                Assert.Equal("Total", names[0]);
        }

        [Fact]
        public void SettingTheFileAlsoRaisesFileName()
        {
            var row = new BulkImportSC();
            var names = new List<string>();
            row.PropertyChanged += (s, e) => names.Add(e.PropertyName);
            row.FileStreamInfo = new FileInfo("a.txt");
            // The order matters: FileStreamInfo is raised first, then FileName.
            Assert.Equal(new[] { "FileStreamInfo", "FileName" }, names);
        }

        [Theory]
        [InlineData(MessageStatus.Copied, "Succeeded")]
        [InlineData(MessageStatus.Failed, "Failed. Please see error details.")]
        [InlineData(MessageStatus.None, "")]
        public void APropertyErrorReadsThroughIDataErrorInfo(MessageStatus status, string text)
        {
            // The file must be set, since without one Message reads as None whatever is assigned.
            var row = new BulkImportSC { FileStreamInfo = new FileInfo("a.txt"), Message = status };
            Assert.Equal(text, ((IDataErrorInfo)row)["Message"]);
        }

        [Fact]
        public void APropertyWithoutRuleAndTheRowReadAsNoError()
        {
            var row = new BulkImportSC { Total = 3 };
            var info = (IDataErrorInfo)row;
            Assert.Equal(string.Empty, info["Total"]);
            Assert.Equal(string.Empty, info.Error);
        }

        [Fact]
        public void AModelObjectCrossesTheDataContractSerializer()
        {
            var param = new ClientPasswordGenerationSC
            {
                FilteredClients = new List<SelectedClientSC> { new SelectedClientSC { CCLIENTNAME = "A" } }
            };
            var serializer = new DataContractSerializer(typeof(ClientPasswordGenerationSC));
            using (var stream = new MemoryStream())
            {
                serializer.WriteObject(stream, param);
                // The stream is rewound after writing; otherwise ReadObject would start at the end
                // and find no data.
                stream.Position = 0;
                var back = (ClientPasswordGenerationSC)serializer.ReadObject(stream);
                Assert.Equal("A", back.FilteredClients[0].CCLIENTNAME);
            }
        }
    }
}
