using System;
using System.Drawing;
using System.Windows.Forms;
using Core.Engine;
using DevExpress.XtraEditors;
using SmartEdit;

namespace Core.Forms
{
    /// <summary>
    /// Takes a licence key and the name it is registered to. A key that LicenseObj accepts for
    /// the product (the add-in, or Pro) is saved in the licence file and sets the licence status;
    /// any other is refused and nothing is saved.
    /// </summary>
    public class LicenseDialog : FixedDialog
    {
        private readonly EngineSettings Settings;
        private readonly bool Pro;
        private readonly TextBox KeyEdit;
        private readonly TextBox UserEdit;

        public LicenseDialog(EngineSettings settings, bool pro) : base(pro ? "SmartEdit Pro Licence" : "SmartEdit Licence", 400, 130)
        {
            Settings = settings;
            Pro = pro;
            Controls.Add(new LabelControl { Text = "Licence key", Location = new Point(15, 19) });
            KeyEdit = new TextBox { Name = "keyEdit", Location = new Point(110, 15), Width = 275, Text = settings.LicenseKey };
            Controls.Add(KeyEdit);
            Controls.Add(new LabelControl { Text = "Registered to", Location = new Point(15, 53) });
            UserEdit = new TextBox { Name = "userEdit", Location = new Point(110, 49), Width = 275, Text = settings.LicensedUser };
            Controls.Add(UserEdit);
            AddOkCancel(this, 205, 92, OkClick);
        }

        private void OkClick(object sender, EventArgs e)
        {
            string key = KeyEdit.Text.Trim();
            string user = UserEdit.Text.Trim();
            if (user.Length == 0)
            {
                XtraMessageBox.Show("Enter the name the licence is registered to.", "Licence", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (!new LicenseObj().ValidateKey(Pro ? SE_Product.ADDIN_PRO : SE_Product.ADDIN_CREATIVE, key))
            {
                XtraMessageBox.Show("This licence key is not valid. Check that it is typed as it was given to you.", "Licence", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            Settings.WriteLicenseFile(key, user);
            Settings.LicenseValid = true;
            Settings.LicenseStatus = Pro ? LicenseStatus.LicensedPro : LicenseStatus.Licensed;
            DialogResult = DialogResult.OK;
        }
    }
}
