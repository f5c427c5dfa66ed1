namespace PasswordControl
{
	/// <summary>
	/// The licence switch for bulk mode. Nothing in this program grants it, so it stays off: the
	/// bulk window is reachable only through the /mode:bulk argument.
	/// </summary>
	public class FeatureChecker
	{
		public bool IsBulkModeEnabled
		{
			get
			{
				return false;
			}
		}
	}
}
