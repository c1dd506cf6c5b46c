using System.Windows.Forms;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Sunny.UI;

namespace Obsalin
{
    public partial class FrmAnunicoClSetting : UIEditForm
    {
        private readonly AppSettings cfg;

        public FrmAnunicoClSetting(AppSettings cfg)
        {
            InitializeComponent();
            this.cfg = cfg;
            txtUsername.Text = cfg.Username;
            txtPassword.Text = cfg.Password;
            txtPhoneFormat.Text = cfg.PhoneFormat;
            txtFilterPhoneInitial.Text = cfg.FilterPhoneInitial;
            chkIsSaveOnlyHasPhone.Checked = cfg.IsSaveOnlyHasPhone;
            numIntervalListMin.Value = cfg.IntervalListMin;
            numIntervalListMax.Value = cfg.IntervalListMax;
            numIntervalNextPageMin.Value = cfg.IntervalNextPageMin;
            numIntervalNextPageMax.Value = cfg.IntervalNextPageMax;
            numIntervalDetailMin.Value = cfg.IntervalDetailMin;
            numIntervalDetailMax.Value = cfg.IntervalDetailMax;
            txtFilterUrls.Text = cfg.FilterUrls;
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            if (DialogResult == DialogResult.OK)
            {
                cfg.Username = txtUsername.Text;
                cfg.Password = txtPassword.Text;
                cfg.PhoneFormat = txtPhoneFormat.Text;
                cfg.FilterPhoneInitial = txtFilterPhoneInitial.Text;
                cfg.IsSaveOnlyHasPhone = chkIsSaveOnlyHasPhone.Checked;
                cfg.IntervalListMin = (int)numIntervalListMin.Value;
                cfg.IntervalListMax = (int)numIntervalListMax.Value;
                cfg.IntervalNextPageMin = (int)numIntervalNextPageMin.Value;
                cfg.IntervalNextPageMax = (int)numIntervalNextPageMax.Value;
                cfg.IntervalDetailMin = (int)numIntervalDetailMin.Value;
                cfg.IntervalDetailMax = (int)numIntervalDetailMax.Value;
                cfg.FilterUrls = txtFilterUrls.Text;
            }
            base.OnFormClosed(e);
        }
    }
}
