/*
 * Delegate types that hand a text message or a boolean port status to handlers.
 */
namespace Galvovo.SerialPort
{
    public delegate void DeleAddInfoToText(string info);
    public delegate void DelePortStatusChanged(bool portstatus);
}
