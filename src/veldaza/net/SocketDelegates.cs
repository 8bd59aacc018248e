namespace veldaza.net
{
    // Event delegates of ClientTcpSocket and JgClientTcpSocket; the wraps assign lambdas of these shapes.
    public delegate void Socket_OnConnected(ClientTcpSocket socket);
    public delegate void Socket_OnConnError(ClientTcpSocket socket, int error);
    public delegate void Socket_OnClosed(ClientTcpSocket socket);
    public delegate void Socket_OnError(ClientTcpSocket socket, int error);
    public delegate void Socket_OnInvalidPacket(ClientTcpSocket socket, int cmd, int len);
    public delegate void Socket_OnPacket(ClientTcpSocket socket, JgPacket packet);
    public delegate void Socket_OnBreathe(ClientTcpSocket socket, int interval);
}
