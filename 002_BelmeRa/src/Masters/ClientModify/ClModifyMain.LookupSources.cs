/*
 * Fills the item sources of the client-modify form's lookup editors, and a few section properties,
 * from one ListContainer. A single method walks a fixed table of key ids. For each id it passes
 * the number to a method on A, uses the result as the key for lists.GetSourceOfKey, and assigns
 * the returned collection to one or more editors. Many editors across sections share a key id.
 * Besides editor sources, it stores one typed list in the _mAICODEDetails field and hands status,
 * sub-status and POA lists to the status and POA sections.
 */
using System.Collections;
using System.Collections.Generic;
using AppControls;
using DevExpress.Xpf.Editors;
using BelmeRa.Model;
using BelmeRa.Model.Masters;
using BelmeRa.Model.Masters.Client;

namespace BelmeRa.Masters.ClientModify
{
    public partial class ClModifyMain : BaseControl, IBaseControl
    {
        /// <summary>
        /// Takes every source from lists, and nothing here checks for a missing key, so what an
        /// editor receives when a key is absent depends on GetSourceOfKey. Each assignment replaces
        /// whatever ItemsSource the editor held before, so calling this again rebinds every editor
        /// listed below.
        /// </summary>
        private void LoadLookUpSources(ListContainer lists)
        {
            // Local helper that closes over lists: for each editor given, it looks up the source
            // for keyId as a plain IEnumerable and sets it as that editor's ItemsSource. With no
            // editors the params array is empty and nothing is looked up.
            void Bind(int keyId, params LookUpEditBase[] edits)
            {
                // The lookup runs once per editor rather than once per Bind call, so Bind(478545,
                // a, b) performs two GetSourceOfKey calls with the same key.
                foreach (LookUpEditBase edit in edits)
                    edit.ItemsSource = lists.GetSourceOfKey<IEnumerable>(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(keyId));
            }

            // From section 2 to section 10, each section gets one pair from 478545 and one pair
            // from 478840. Section 1 instead gets 478460 and 478545, and the next call binds the
            // 478545 pairs of sections 1 and 2 together.
            Bind(478460, DetailSection1.LookUp1, DetailSection1.LookUp2);
            Bind(478545, DetailSection1.LookUp3, DetailSection1.LookUp4, DetailSection2.LookUp3, DetailSection2.LookUp4);
            Bind(478840, DetailSection2.LookUp5, DetailSection2.LookUp6);
            Bind(478545, DetailSection3.LookUp3, DetailSection3.LookUp4);
            Bind(478840, DetailSection3.LookUp7, DetailSection3.LookUp8);
            Bind(478545, DetailSection4.LookUp9, DetailSection4.LookUp10);
            Bind(478840, DetailSection4.LookUp11, DetailSection4.LookUp12);
            Bind(478545, DetailSection5.LookUp13, DetailSection5.LookUp14);
            Bind(478840, DetailSection5.LookUp15, DetailSection5.LookUp16);
            Bind(478545, DetailSection6.LookUp17, DetailSection6.LookUp18);
            Bind(478840, DetailSection6.LookUp19, DetailSection6.LookUp20);
            Bind(478545, DetailSection7.LookUp21, DetailSection7.LookUp22);
            Bind(478840, DetailSection7.LookUp23, DetailSection7.LookUp24);
            Bind(478545, DetailSection8.LookUp25, DetailSection8.LookUp26);
            Bind(478840, DetailSection8.LookUp27, DetailSection8.LookUp28);
            Bind(478545, DetailSection9.LookUp29, DetailSection9.LookUp30);
            Bind(478840, DetailSection9.LookUp31, DetailSection9.LookUp32);
            Bind(478545, DetailSection10.LookUp33, DetailSection10.LookUp34);
            Bind(478840, DetailSection10.LookUp35, DetailSection10.LookUp36);

            // Section 11 holds forty consecutive editor pairs, LookUp37 to LookUp116, that
            // alternate between 478899 and 478938, so each key serves twenty pairs. For example,
            // LookUp41/42 is the third pair and takes 478899.
            Bind(478899, DetailSection11.LookUp37, DetailSection11.LookUp38);
            Bind(478938, DetailSection11.LookUp39, DetailSection11.LookUp40);
            Bind(478899, DetailSection11.LookUp41, DetailSection11.LookUp42);
            Bind(478938, DetailSection11.LookUp43, DetailSection11.LookUp44);
            Bind(478899, DetailSection11.LookUp45, DetailSection11.LookUp46);
            Bind(478938, DetailSection11.LookUp47, DetailSection11.LookUp48);
            Bind(478899, DetailSection11.LookUp49, DetailSection11.LookUp50);
            Bind(478938, DetailSection11.LookUp51, DetailSection11.LookUp52);
            Bind(478899, DetailSection11.LookUp53, DetailSection11.LookUp54);
            Bind(478938, DetailSection11.LookUp55, DetailSection11.LookUp56);
            Bind(478899, DetailSection11.LookUp57, DetailSection11.LookUp58);
            Bind(478938, DetailSection11.LookUp59, DetailSection11.LookUp60);
            Bind(478899, DetailSection11.LookUp61, DetailSection11.LookUp62);
            Bind(478938, DetailSection11.LookUp63, DetailSection11.LookUp64);
            Bind(478899, DetailSection11.LookUp65, DetailSection11.LookUp66);
            Bind(478938, DetailSection11.LookUp67, DetailSection11.LookUp68);
            Bind(478899, DetailSection11.LookUp69, DetailSection11.LookUp70);
            Bind(478938, DetailSection11.LookUp71, DetailSection11.LookUp72);
            Bind(478899, DetailSection11.LookUp73, DetailSection11.LookUp74);
            Bind(478938, DetailSection11.LookUp75, DetailSection11.LookUp76);
            Bind(478899, DetailSection11.LookUp77, DetailSection11.LookUp78);
            Bind(478938, DetailSection11.LookUp79, DetailSection11.LookUp80);
            Bind(478899, DetailSection11.LookUp81, DetailSection11.LookUp82);
            Bind(478938, DetailSection11.LookUp83, DetailSection11.LookUp84);
            Bind(478899, DetailSection11.LookUp85, DetailSection11.LookUp86);
            Bind(478938, DetailSection11.LookUp87, DetailSection11.LookUp88);
            Bind(478899, DetailSection11.LookUp89, DetailSection11.LookUp90);
            Bind(478938, DetailSection11.LookUp91, DetailSection11.LookUp92);
            Bind(478899, DetailSection11.LookUp93, DetailSection11.LookUp94);
            Bind(478938, DetailSection11.LookUp95, DetailSection11.LookUp96);
            Bind(478899, DetailSection11.LookUp97, DetailSection11.LookUp98);
            Bind(478938, DetailSection11.LookUp99, DetailSection11.LookUp100);
            Bind(478899, DetailSection11.LookUp101, DetailSection11.LookUp102);
            Bind(478938, DetailSection11.LookUp103, DetailSection11.LookUp104);
            Bind(478899, DetailSection11.LookUp105, DetailSection11.LookUp106);
            Bind(478938, DetailSection11.LookUp107, DetailSection11.LookUp108);
            Bind(478899, DetailSection11.LookUp109, DetailSection11.LookUp110);
            Bind(478938, DetailSection11.LookUp111, DetailSection11.LookUp112);
            Bind(478899, DetailSection11.LookUp113, DetailSection11.LookUp114);
            Bind(478938, DetailSection11.LookUp115, DetailSection11.LookUp116);
            // The twenty editors LookUp117 to LookUp136 all share key 478200, the key that section
            // 17 reuses at the end of the method.
            Bind(478200,
                DetailSection11.LookUp117, DetailSection11.LookUp118, DetailSection11.LookUp119, DetailSection11.LookUp120,
                DetailSection11.LookUp121, DetailSection11.LookUp122, DetailSection11.LookUp123, DetailSection11.LookUp124,
                DetailSection11.LookUp125, DetailSection11.LookUp126, DetailSection11.LookUp127, DetailSection11.LookUp128,
                DetailSection11.LookUp129, DetailSection11.LookUp130, DetailSection11.LookUp131, DetailSection11.LookUp132,
                DetailSection11.LookUp133, DetailSection11.LookUp134, DetailSection11.LookUp135, DetailSection11.LookUp136);

            Bind(478874, DetailSection12.LookUp137, DetailSection12.LookUp138);

            // Most StatusSection editor pairs here take a key not used elsewhere in this method,
            // but 478840 is the same key bound in sections 2 to 10.
            Bind(478560, StatusSection.LookUp139, StatusSection.LookUp140);
            Bind(478589, StatusSection.LookUp141, StatusSection.LookUp142);
            Bind(478722, StatusSection.LookUp143, StatusSection.LookUp144);
            Bind(478785, StatusSection.LookUp145, StatusSection.LookUp146);
            Bind(478804, StatusSection.LookUp147, StatusSection.LookUp148);
            Bind(478840, StatusSection.LookUp149, StatusSection.LookUp150);
            Bind(479033, StatusSection.LookUp151, StatusSection.LookUp152);
            // This list is fetched with its concrete element type and kept in a field instead of
            // being bound to an editor, so it stays available to the class after this method
            // returns.
            _mAICODEDetails = lists.GetSourceOfKey<List<AICODESC>>(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(478395));
            Bind(478760, StatusSection.LookUp153, StatusSection.LookUp154);
            // The status and sub-status lists are handed to StatusSection as typed lists rather
            // than bound through Bind.
            StatusSection.SubStatusList = lists.GetSourceOfKey<List<SubStatusSC>>(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(478372));
            StatusSection.StatusList = lists.GetSourceOfKey<List<StatusSC>>(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(478355));

            // These two editors take a ComboBoxSource fetched directly with the same key 479219,
            // one lookup per editor, instead of the IEnumerable that Bind requests.
            DetailSection13.LookUp155.ItemsSource = lists.GetSourceOfKey<ComboBoxSource>(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(479219));
            DetailSection13.LookUp156.ItemsSource = lists.GetSourceOfKey<ComboBoxSource>(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(479219));
            Bind(479141, DetailSection13.LookUp157, DetailSection13.LookUp158);
            Bind(479156, DetailSection13.LookUp159, DetailSection13.LookUp160);
            Bind(479171, DetailSection13.LookUp161, DetailSection13.LookUp162);
            Bind(479008, DetailSection13.LookUp163, DetailSection13.LookUp164);

            Bind(478616, DetailSection14.LookUp165, DetailSection14.LookUp166);
            Bind(478653, DetailSection14.LookUp167, DetailSection14.LookUp168);

            Bind(511439, DetailSection15.LookUp169, DetailSection15.LookUp170);

            // The POA section receives two typed master lists, keyed 479118 and 479066, through
            // its own properties rather than through editor bindings.
            PoaSection.CdslPoaFlagMaster = lists.GetSourceOfKey<List<CDSLPOAFLAGSC>>(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(479118));
            PoaSection.MasterPoaID = lists.GetSourceOfKey<List<MasterPOASC>>(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(479066));

            // Later bindings reach back into keys and sections used above. Key 478545 is used
            // again for section 16, and section 13 gets one more pair beyond the ones already set.
            Bind(478545, DetailSection16.LookUp171, DetailSection16.LookUp172);
            Bind(478408, DetailSection13.LookUp173, DetailSection13.LookUp174);
            // One key serves both the StatusSection and the DetailSection11 editors named
            // LookUp175 and LookUp176. The calls after it give section 11 nine more pairs, each on
            // its own key from 476973 to 477217.
            Bind(476944, StatusSection.LookUp175, StatusSection.LookUp176, DetailSection11.LookUp175, DetailSection11.LookUp176);
            Bind(476973, DetailSection11.LookUp177, DetailSection11.LookUp178);
            Bind(477004, DetailSection11.LookUp179, DetailSection11.LookUp180);
            Bind(477033, DetailSection11.LookUp181, DetailSection11.LookUp182);
            Bind(477064, DetailSection11.LookUp183, DetailSection11.LookUp184);
            Bind(477093, DetailSection11.LookUp185, DetailSection11.LookUp186);
            Bind(477122, DetailSection11.LookUp187, DetailSection11.LookUp188);
            Bind(477155, DetailSection11.LookUp189, DetailSection11.LookUp190);
            Bind(477186, DetailSection11.LookUp191, DetailSection11.LookUp192);
            Bind(477217, DetailSection11.LookUp193, DetailSection11.LookUp194);
            // Section 17 reuses 478200, the key of section 11's twenty-editor group.
            Bind(478200, DetailSection17.LookUp195, DetailSection17.LookUp196);
        }
    }
}
