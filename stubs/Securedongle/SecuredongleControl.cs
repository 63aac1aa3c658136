// Stand-in for the USB licence key's driver (Securedongle). No key can be connected here, so every
// command answers ERR_NO_DONGLE and the program's key check stays in force.
namespace Securedongle
{
    public class SecuredongleControl
    {
        private const uint ERR_NO_DONGLE = 0x80300003;

        public uint SecureDongle(ushort cmd, ref ushort handle, ref uint lp1, ref uint lp2, ref ushort p1, ref ushort p2, ref ushort p3, ref ushort p4, byte[] buffer)
        {
            return ERR_NO_DONGLE;
        }
    }
}
