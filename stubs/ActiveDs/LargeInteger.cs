// Stands in for the ADSI interop types (ActiveDs, Interop.ActiveDs.dll): the 64-bit large integer
// that ADSI hands out for Large Integer attributes such as pwdLastSet and lockoutTime.
namespace ActiveDs
{
	public interface IADsLargeInteger
	{
		int HighPart { get; set; }

		int LowPart { get; set; }
	}

	public class LargeIntegerClass : IADsLargeInteger
	{
		public int HighPart { get; set; }

		public int LowPart { get; set; }
	}
}
