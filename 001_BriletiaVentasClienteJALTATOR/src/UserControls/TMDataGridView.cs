using System.Windows.Forms;

namespace Briletia.Ventas.Cliente.JALTATOR.UserControls
{
    /// <summary>
    /// Grid used by the sales screens. Every member they use is a standard DataGridView member.
    /// </summary>
    public class TMDataGridView : DataGridView
    {
    }
}
