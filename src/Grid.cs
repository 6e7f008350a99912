using System.Windows.Forms;

namespace controls {
    /// <summary>
    /// Display-only grid that the SMART grid is built on. It has no new-row line at the bottom:
    /// its rows come only from the bound data.
    /// </summary>
    public class Grid : DataGridView {
        public Grid() {
            AllowUserToAddRows = false;
        }
    }
}
