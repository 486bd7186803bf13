/*
 * A button column of the bet grid ("功能"): each cell is a button that can be shown disabled.
 */
using System.Windows.Forms;

namespace GameBot
{
    public class DataGridViewDisableButtonColumn : DataGridViewButtonColumn
    {
    }
}
