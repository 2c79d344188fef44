/*
 * Pairs a plugin ID byte with the byte payload sent for it.
 */
namespace HSServer
{
	internal class SendData
	{
		public SendData(byte pluginID, byte[] data)
		{
			this.PluginID = pluginID;
			this.Data = data;
		}

		public byte PluginID;

		public byte[] Data;
	}
}
