/*
 * Runs CBC chaining over the 16-byte block routine of the AES class, for lengths that need not be
 * a multiple of 16. Encryption XORs each plaintext block with the previous ciphertext block in
 * outbytes, or with ivec for the first, and finishes a short tail as if it were zero-padded.
 * Decryption XORs each deciphered block with the previous ciphertext block in inbytes. For any
 * nonzero len, both calls leave ivec holding the last ciphertext block, so further calls with the
 * same ivec array continue one chain.
 */
using System;

namespace GalbeLio.TCPUtility
{
    static class CbcModeCipher
    {
        /* Note that the outbytes array must be big enough because it's used as temporary space during the encryption*/
        public static void CRYPTO_cbc128_encrypt(byte[] inbytes, byte[] outbytes,  UInt32 len, AES_KEY key,byte[] ivec)
        {
            UInt32 n;
            int inPos = 0;
            bool firstTime = true;

            while (len >= 16)
            {
                if (firstTime)
                {
                    for (n = 0; n < 16; ++n)
                    {
                        outbytes[inPos + n] = (byte)(inbytes[inPos + n] ^ ivec[n]);
                    }
                }
                else
                {
                    for (n = 0; n < 16; ++n)
                    {
                        outbytes[inPos + n] = (byte)(inbytes[inPos + n] ^ outbytes[inPos + n - 16]);
                    }
                }
                // The same offset of outbytes is both source and destination, so the XOR result is
                // replaced in place by its ciphertext. The next block then reads that ciphertext
                // back at inPos - 16.
                AES.AES_encrypt(outbytes, inPos, outbytes, inPos, key);
                firstTime = false;
                len -= 16;
                inPos += 16;
            }
            // Runs at most once, for the 1 to 15 leftover bytes. The break below always fires
            // because len is under 16 by this point.
            while (len > 0)
            {
                if (firstTime)
                {
                    for (n = 0; n < 16 && n < len; ++n)
                    {
                        outbytes[inPos + n] = (byte)(inbytes[inPos + n] ^ ivec[n]);
                    }
                    // Filling the rest of the block with the chain bytes gives the same result as
                    // XORing zero plaintext bytes, so the tail is enciphered as if zero-padded to
                    // 16.
                    for (; n < 16; ++n)
                    {
                        outbytes[inPos + n] = ivec[n];
                    }
                }
                else
                {
                    for (n = 0; n < 16 && n < len; ++n)
                    {
                        outbytes[inPos + n] = (byte)(inbytes[inPos + n] ^ outbytes[inPos + n - 16]);
                    }
                    for (; n < 16; ++n)
                    {
                        outbytes[inPos + n] = outbytes[inPos + n - 16];
                    }
                }
                AES.AES_encrypt(outbytes, inPos, outbytes, inPos, key);
                firstTime = false;
                inPos += 16;
                if (len<=16)
                {
                    break;
                }
            }
            // Leaves the last ciphertext block in ivec so that a following call continues the
            // chain.
            for (int i = 0; i < 16; ++i)
            {
                ivec[i] = outbytes[inPos - 16 + i];
            }
        }

        /// <summary>
        /// inbytes and outbytes must be different arrays. Each block is unchained with the previous
        /// ciphertext read back from inbytes, and that block would already hold plaintext if the
        /// arrays were shared. inbytes must also contain whole 16-byte blocks even when len is not
        /// a multiple of 16.
        /// </summary>
        public static void CRYPTO_cbc128_decrypt(byte[] inbytes, byte[] outbytes, UInt32 len, AES_KEY key,byte[] ivec)
        {
            UInt32 n;
            int inPos = 0;
            bool firstTime = true;

            while (len >= 16)
            {
                AES.AES_decrypt( inbytes, inPos, outbytes, inPos, key);
                if (firstTime)
                {
                    for (n = 0; n < 16; ++n)
                    {
                        outbytes[inPos + n] ^= ivec[n];
                    }
                }
                else
                {
                    for (n = 0; n < 16; ++n)
                    {
                        outbytes[inPos + n] ^= inbytes[inPos + n - 16];
                    }
                }
                firstTime = false;
                len -= 16;
                inPos += 16;
            }
            if (!firstTime)
            {
                // we need to save the last block for future decrypting.
                // so just do the copy here
                for (int i = 0; i < 16; ++i)
                {
                    ivec[i] = inbytes[inPos - 16 + i];
                }
            }

            if (len > 0)
            {
                // this means that the number of bytes wasn't an even multiple
                // of the buffer size.
                byte[] tempBlock = new byte[16];

                while (len > 0)
                {
                    // Deciphers the whole 16-byte block at inPos into scratch space, but only the
                    // first len bytes reach outbytes. For example, len 5 yields 5 plaintext bytes,
                    // and ivec then holds all 16 ciphertext bytes of that block.
                    AES.AES_decrypt(inbytes, inPos, tempBlock, 0, key);
                    for (n = 0; n < 16 && n < len; ++n)
                    {

                        byte c = inbytes[inPos + n];
                        if (firstTime)
                        {
                            outbytes[inPos + n] = (byte)(tempBlock[n] ^ ivec[n]);
                        }
                        else
                        {
                            outbytes[inPos + n] = (byte)(tempBlock[n] ^ inbytes[inPos - 16 + n]);
                        }

                        ivec[n] = c;
                    }
                    for (; n < 16; ++n)
                    {
                        ivec[n] = inbytes[inPos + n];
                    }
                    break;
                }
            }
        }
    }
}
