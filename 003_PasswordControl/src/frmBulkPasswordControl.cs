using System.Collections.Specialized;

namespace PasswordControl
{
	public partial class frmBulkPasswordControl : System.Windows.Forms.Form
	{
		public frmBulkPasswordControl(string dnsDomainName, int minPasswordLength, ref NameValueCollection propertiesToLoad)
		{
		}
	}
}
