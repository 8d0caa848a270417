using System.Collections.Concurrent;
using System.Windows.Forms;
using System.Net.NetworkInformation;

using System.Text.Json;


using Aspose.Email.Mapi;
using Aspose.Email;
using System.Net.Mail;

namespace RenbeRix
{
    public partial class MigrationLevel : Form
    {
    }
}
