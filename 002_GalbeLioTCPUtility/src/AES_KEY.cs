/*
 * Holds AES round-key words and their round count.
 */
namespace GalbeLio.TCPUtility
{
    public class AES_KEY
    {
        const int AES_MAXNR = 14;
        const int AES_BLOCK_SIZE = 16;
        public uint[] rd_key;
        public int rounds;
        public AES_KEY()
        {
            // 4 × 15 = 60 words fit the round keys for 14 rounds.
            rd_key = new uint[4 * (AES_MAXNR + 1)];
        }
    }
}
