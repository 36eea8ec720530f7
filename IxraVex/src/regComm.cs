namespace IxraVex
{
	/// <summary>
	/// Connection kinds stored in TipoComm (globaldatatype: -1 none, 0 RS232, 1 TCP/IP,
	/// 2 converter, 3 GPRS, 4 cloud); only the serial one is written here.
	/// </summary>
	public enum regComm
	{
		SERIALE = 0
	}
}
