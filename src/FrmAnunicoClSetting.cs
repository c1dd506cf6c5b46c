using Obsalin.Shared;
using System.Windows.Forms;
using Obsalin.Shared.ModalForm;
using Obsalin.Shared.UserControls;
using Obsalin.Shared.Console;
using Obsalin.Shared.Resources;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Sunny.UI;

namespace Obsalin
{
    public partial class FrmAnunicoClSetting : UIEditForm
    {
    }
}
