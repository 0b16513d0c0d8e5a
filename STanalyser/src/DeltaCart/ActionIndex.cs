/*
 * Lists export and import actions; Undefined shares 0 with Export, so they cannot be told apart.
 */
using System.Windows.Forms;

namespace STanalyser.DeltaCart
{
    public enum ActionIndex
    {
        Export = 0,
        Import,
        ImportExport,
        Undefined = Export
    }
}
