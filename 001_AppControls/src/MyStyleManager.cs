/*
 * Applies scroll-bar resource packs to grids and transition effects to a workspace across the
 * application. The grid operations start from GetGridControls, which searches the main window's
 * children for DevExpress grid controls, so they affect only grids loaded at call time.
 * SetScrollBarType replaces each grid's merged dictionaries with one of two XAML packs, or clears
 * them. ExecuteFormEffect reads the configured effect, steps through the effect list when it is
 * Random, then sets the effect and applies the workspace.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Markup; 
using DevExpress.Xpf.Core;
using DevExpress.Xpf.Grid;

namespace AppControls
{
    public class MyStyleManager
    {
        /// <summary>
        /// Index of the last effect picked in Random mode; it is static, so each call continues
        /// from where the previous call stopped.
        /// </summary>
        static int mRandomTheme = 0;
        public static List<DevExpress.Xpf.Grid.GridControl> GetGridControls()
        {
            return Application.Current.MainWindow.FindAllChildren<DevExpress.Xpf.Grid.GridControl>();
        }

        public static void ClearAllScrollBarStyle()
        {
            foreach (DevExpress.Xpf.Grid.GridControl thisGridControl in GetGridControls())
            {
                thisGridControl.Resources.MergedDictionaries.Clear();
            }
        }
        public static void AddFootBallScrollBar(DevExpress.Xpf.Grid.GridControl vGridControl)
        {
            ResourceDictionary thisDictionary = new ResourceDictionary();

            thisDictionary.Source = new Uri("/AppControls;component/Asset/FootBallScroll.xaml",
                                                  UriKind.Relative);
            // Clearing first keeps a single pack merged, so switching between football and fish
            // never stacks both.
            vGridControl.Resources.MergedDictionaries.Clear(); 
            vGridControl.Resources.MergedDictionaries.Add(thisDictionary);
        }
        public static void AddFishScrollBar(DevExpress.Xpf.Grid.GridControl vGridControl)
        {
            ResourceDictionary thisDictionary = new ResourceDictionary();
            thisDictionary.Source = new Uri("/AppControls;component/Asset/FishScroll.xaml",
                                         UriKind.Relative);
            vGridControl.Resources.MergedDictionaries.Clear(); 
            vGridControl.Resources.MergedDictionaries.Add(thisDictionary);
        }
        public static void SetScrollBarType(ScrollBarType vScrollBarType)
        {
            switch (vScrollBarType)
            {
                case ScrollBarType.Football:
                    foreach (DevExpress.Xpf.Grid.GridControl thisGridControl in GetGridControls())
                    { AddFootBallScrollBar(thisGridControl); }
                    break;


                case ScrollBarType.Fish:
                    foreach (DevExpress.Xpf.Grid.GridControl thisGridControl in MyStyleManager.GetGridControls())
                    { AddFishScrollBar(thisGridControl); }
                    break;

                case ScrollBarType.None:
                case ScrollBarType.ScrollBarTest:
                    // ScrollBarTest takes the same path as None and drops any pack from every
                    // grid.
                    ClearAllScrollBarStyle(); 
                    break;
            }
        }

        public static void ExecuteFormEffect(IWorkspaceManager vIWorkspace)
        {
            string vFormEffect = string.Empty; 
            vFormEffect = ApplicationSettings.Current.FormEffect;

            if (vFormEffect == "Random")
            {
                List<string> mFormEffects = ApplicationSettings.Current.FormEffects;
                do
                {
                    // Advances the index by one and wraps to zero at the end, skipping Random and
                    // None entries; with three effects and the counter at 2, Count 3 <= 3 resets
                    // it to 0, so picks cycle 1, 2, 0, 1.
                    if (mFormEffects.Count <= (mRandomTheme + 1))
                    {
                        mRandomTheme = 0;
                    }
                    else
                    {
                        mRandomTheme = mRandomTheme + 1;
                    }
                    vFormEffect = mFormEffects[mRandomTheme];
                }
                while (vFormEffect == "Random" || vFormEffect == "None");

                // Parsing ignores case, so the setting text only has to match a TransitionEffect
                // name apart from case.
                vIWorkspace.TransitionEffect = (TransitionEffect)Enum.Parse(typeof(TransitionEffect), vFormEffect, true);
            }
            else
            {
                vIWorkspace.TransitionEffect = (TransitionEffect)Enum.Parse(typeof(TransitionEffect), vFormEffect, true);
            }

            vIWorkspace.ApplyWorkspace("CDSL");
        }

    }
}
