/*
 * Checksum of the frames sent to and received from the cable programmer and of the 32-byte NFC tag
 * pages. The sender stores GetChecksum(buf, start, end) in buf[end]; the receiver folds the same
 * bytes together with that checksum byte and accepts the block when the result is 0.
 */
namespace CheckSum
{
    public class CRC
    {
        /// <summary>
        /// Two's complement of the byte sum of buf[start] .. buf[end - 1]; end is an exclusive end
        /// index. An erased all-0xFF block does not check to 0.
        /// </summary>
        public byte GetChecksum(byte[] buf, uint start, uint end)
        {
            byte sum = 0;
            for (uint i = start; i < end; i++)
            {
                sum += buf[i];
            }
            return (byte)(0 - sum);
        }
    }
}
