namespace GalbeLio.TCPUtility
{
    /// <summary>
    /// The FIPS-197 AES block cipher: one 16-byte block in, one out. The AES_KEY round keys are laid out
    /// as OpenSSL's AES_set_encrypt_key/AES_set_decrypt_key make them (big-endian 32-bit words);
    /// AES_decrypt expects the decryption schedule (FIPS-197 5.3.5, equivalent inverse cipher).
    /// </summary>
    static class AES
    {
        static readonly byte[] SBox = new byte[256];
        static readonly byte[] InvSBox = new byte[256];

        static AES()
        {
            // p runs over the non-zero field elements (times 3 each step), q is its inverse (divided by 3).
            int p = 1, q = 1;
            do
            {
                p = (p ^ XTime(p)) & 0xff;
                q ^= q << 1;
                q ^= q << 2;
                q ^= q << 4;
                q &= 0xff;
                if ((q & 0x80) != 0)
                {
                    q ^= 0x09;
                }
                int x = q ^ (q << 1) ^ (q << 2) ^ (q << 3) ^ (q << 4);
                SBox[p] = (byte)(x ^ (x >> 8) ^ 0x63);
            } while (p != 1);
            SBox[0] = 0x63;
            for (int i = 0; i < 256; ++i)
            {
                InvSBox[SBox[i]] = (byte)i;
            }
        }

        static int XTime(int b)
        {
            return ((b << 1) ^ ((b & 0x80) != 0 ? 0x1b : 0)) & 0xff;
        }

        public static void AES_encrypt(byte[] inBytes, int inOff, byte[] outBytes, int outOff, AES_KEY key)
        {
            Cipher(inBytes, inOff, outBytes, outOff, key, SBox, 4, false);
        }

        public static void AES_decrypt(byte[] inBytes, int inOff, byte[] outBytes, int outOff, AES_KEY key)
        {
            Cipher(inBytes, inOff, outBytes, outOff, key, InvSBox, -4, true);
        }

        /// <summary>
        /// State byte i is row (i &amp; 3) of column (i &gt;&gt; 2); shift is 4 for ShiftRows, -4 for InvShiftRows.
        /// </summary>
        static void Cipher(byte[] inBytes, int inOff, byte[] outBytes, int outOff, AES_KEY key, byte[] box, int shift, bool inverse)
        {
            byte[] s = new byte[16];
            byte[] t = new byte[16];
            AddRoundKey(s, inBytes, inOff, key, 0);
            for (int round = 1; round <= key.rounds; ++round)
            {
                for (int i = 0; i < 16; ++i)
                {
                    t[i] = box[s[(i + shift * (i & 3)) & 15]];
                }
                for (int c = 0; round < key.rounds && c < 16; c += 4)
                {
                    if (inverse)
                    {
                        // InvMixColumns = MixColumns after multiplying a0,a2 / a1,a3 terms by 4.
                        int u = XTime(XTime(t[c] ^ t[c + 2]));
                        int v = XTime(XTime(t[c + 1] ^ t[c + 3]));
                        t[c] ^= (byte)u;
                        t[c + 1] ^= (byte)v;
                        t[c + 2] ^= (byte)u;
                        t[c + 3] ^= (byte)v;
                    }
                    int a0 = t[c], a1 = t[c + 1], a2 = t[c + 2], a3 = t[c + 3], all = a0 ^ a1 ^ a2 ^ a3;
                    t[c] = (byte)(a0 ^ all ^ XTime(a0 ^ a1));
                    t[c + 1] = (byte)(a1 ^ all ^ XTime(a1 ^ a2));
                    t[c + 2] = (byte)(a2 ^ all ^ XTime(a2 ^ a3));
                    t[c + 3] = (byte)(a3 ^ all ^ XTime(a3 ^ a0));
                }
                AddRoundKey(s, t, 0, key, round);
            }
            for (int i = 0; i < 16; ++i)
            {
                outBytes[outOff + i] = s[i];
            }
        }

        static void AddRoundKey(byte[] s, byte[] src, int srcOff, AES_KEY key, int round)
        {
            for (int i = 0; i < 16; ++i)
            {
                s[i] = (byte)(src[srcOff + i] ^ (key.rd_key[4 * round + (i >> 2)] >> (24 - 8 * (i & 3))));
            }
        }
    }
}
