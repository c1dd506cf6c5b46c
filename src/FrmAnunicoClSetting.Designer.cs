using System.Drawing;
using System.Windows.Forms;

namespace Obsalin
{
    partial class FrmAnunicoClSetting
    {
        private TableLayoutPanel tableSettings;
        private TextBox txtUsername;
        private TextBox txtPassword;
        private TextBox txtPhoneFormat;
        private TextBox txtFilterPhoneInitial;
        private CheckBox chkIsSaveOnlyHasPhone;
        private NumericUpDown numIntervalListMin;
        private NumericUpDown numIntervalListMax;
        private NumericUpDown numIntervalNextPageMin;
        private NumericUpDown numIntervalNextPageMax;
        private NumericUpDown numIntervalDetailMin;
        private NumericUpDown numIntervalDetailMax;
        private TextBox txtFilterUrls;

        private void InitializeComponent()
        {
            this.tableSettings = new TableLayoutPanel();
            this.SuspendLayout();
            this.tableSettings.Dock = DockStyle.Top;
            this.tableSettings.AutoSize = true;
            this.tableSettings.ColumnCount = 2;
            this.tableSettings.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
            this.tableSettings.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.AddRow("Username", this.txtUsername = new TextBox());
            this.AddRow("Password", this.txtPassword = new TextBox { UseSystemPasswordChar = true });
            this.AddRow("PhoneFormat", this.txtPhoneFormat = new TextBox());
            this.AddRow("FilterPhoneInitial", this.txtFilterPhoneInitial = new TextBox());
            this.AddRow("IsSaveOnlyHasPhone", this.chkIsSaveOnlyHasPhone = new CheckBox());
            this.AddRow("IntervalListMin", this.numIntervalListMin = NewNumeric());
            this.AddRow("IntervalListMax", this.numIntervalListMax = NewNumeric());
            this.AddRow("IntervalNextPageMin", this.numIntervalNextPageMin = NewNumeric());
            this.AddRow("IntervalNextPageMax", this.numIntervalNextPageMax = NewNumeric());
            this.AddRow("IntervalDetailMin", this.numIntervalDetailMin = NewNumeric());
            this.AddRow("IntervalDetailMax", this.numIntervalDetailMax = NewNumeric());
            this.AddRow("FilterUrls", this.txtFilterUrls = new TextBox());
            this.Controls.Add(this.tableSettings);
            this.ClientSize = new Size(420, 350);
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Settings";
            this.ResumeLayout(false);
        }

        private static NumericUpDown NewNumeric()
        {
            return new NumericUpDown { Minimum = int.MinValue, Maximum = int.MaxValue };
        }

        private void AddRow(string name, Control editor)
        {
            editor.Name = name;
            editor.Dock = DockStyle.Fill;
            this.tableSettings.Controls.Add(new Label { Text = name, AutoSize = true, Anchor = AnchorStyles.Left });
            this.tableSettings.Controls.Add(editor);
        }
    }
}
