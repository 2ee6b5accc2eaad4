/*
 * Connection settings for a server of an integer type. Only ServerType is set at construction; the
 * other fields stay null or 0 until assigned.
 */
namespace qualelia.Client.View
{
    public class ServerInfo
    {
        public int ServerType;
        public string Address;
        public int Port;
        public string UserName;
        public string Password;

        public ServerInfo(int serverType)
        {
            ServerType = serverType;
        }
    }
}
