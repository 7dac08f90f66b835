/*
 * A DataGridView that treats Enter like Tab, moving to the next cell through ProcessTabKey in both
 * the dialog-key and grid-key paths.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Security.Permissions;

namespace AccountDiary
{
    public class CtrlDgv : DataGridView
    {
        public int price { get; set; }
        [UIPermission(SecurityAction.Demand, Window = UIPermissionWindow.AllWindows)]
        protected override bool ProcessDialogKey(Keys keyData)
        {
            if ((keyData & Keys.KeyCode) == Keys.Return)
                {
                // keyData still carries any modifier, such as Shift, to ProcessTabKey.
                return this.ProcessTabKey(keyData);
            }
            return base.ProcessDialogKey(keyData);
        }

        [SecurityPermission(SecurityAction.Demand, Flags = SecurityPermissionFlag.UnmanagedCode)]
        protected override bool ProcessDataGridViewKey(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Only the key code is passed, so modifiers held with Enter are not forwarded.
                return this.ProcessTabKey(e.KeyCode);
            }
            return base.ProcessDataGridViewKey(e);

        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // CtrlDgv
            // 
            this.RowTemplate.Height = 21;
            this.Size = new Size(100, 100);
            this.ResumeLayout(false);

        }
    }
}
