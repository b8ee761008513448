/*
 * Backstage button item that adds nothing to its base type.
 */
using DevExpress.Xpf.Ribbon;

namespace AppControls
{

    public class MyTabButton : BackstageButtonItem
    {
    }

}
