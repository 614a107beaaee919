/*
 * JSON shape of the login reply; DriverData is used only when isValid is true.
 */
namespace ECO
{
	public class LoginResponse
	{
		public bool isValid;

		public DriverData DriverData;

	}
}
