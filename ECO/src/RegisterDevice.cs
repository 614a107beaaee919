namespace ECO
{
	/// <summary>
	/// Body of the Login/RegisterDevice request.
	/// </summary>
	public class RegisterDevice
	{
		public string RegistrationId;
		public int DriverId;
		public string DeviceOs;
	}
}
