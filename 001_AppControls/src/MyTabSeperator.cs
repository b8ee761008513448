/*
 * Separator item for the backstage that adds nothing to its base type.
 */
using DevExpress.Xpf.Ribbon;
using System.Windows;


namespace AppControls
{
    public class MyTabSeperator:BackstageSeparatorItem
    {


    }
}
