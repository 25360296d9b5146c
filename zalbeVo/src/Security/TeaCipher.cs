/*
 * Encrypts and decrypts text with the TEA block cipher. A key, given as a string of two-character
 * pairs, is parsed into sixteen byte values and packed into four 32-bit words, and each 8-byte
 * block runs through 32 rounds. Encrypt copies the text's ANSI bytes plus a terminating zero into
 * a buffer of at least 8 bytes, enciphers each whole 8-byte block with EncryptBlock and formats
 * every byte as text. Decrypt parses two characters per byte, runs DecryptBlock over whole blocks
 * and copies the bytes back into a string through kernel32. Bytes past the last whole block pass
 * through unchanged in both directions.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Text;
namespace zalbeVo.Security
{
    internal partial class TeaCipher
    {
        /// <summary>
        /// Returns the length of the string after marshaling to ANSI, without the terminating zero;
        /// Encrypt adds one to include it.
        /// </summary>
        [DllImport("kernel32.dll")]
        public static extern int lstrlenA(string lpString);

        /// <summary>
        /// Copies len bytes of the ANSI form of src into dest; Encrypt uses it to fill its byte
        /// buffer from the text.
        /// </summary>
        [DllImport("kernel32.dll")]
        public static extern void RtlMoveMemory(byte[] dest, string src, int len);

        /// <summary>
        /// Copies len bytes from src into the native buffer behind dest; Decrypt reads the
        /// resulting text back from the builder.
        /// </summary>
        [DllImport("kernel32.dll")]
        public static extern void RtlMoveMemory(StringBuilder dest, byte[] src, int len);

        /// <summary>
        /// Reads the string right to left. Each character's value is its index in the 16-entry
        /// table, and the place weight grows by 16 per character. A character matching no entry
        /// counts as 0, and if several entries match, the last one wins. Example: two characters
        /// found at indices 1 and 10 give 1*16 + 10 = 26. Callers pass two-character pairs, so
        /// results stay within 0 to 255.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private uint HexToUInt32(string hex)
        {
            string[] digits = new string[]
            {
                GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(30000),
                GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(196802),
                GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(196808),
                GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(196814),
                GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(196820),
                GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(48452),
                GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(196826),
                GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(196832),
                GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(196838),
                GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(196844),
                GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(196850),
                GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(196856),
                GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(196862),
                GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(196868),
                GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(196874),
                GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(13534)
            };
            // Upper-casing before comparison lets lower-case input match the table entries.
            hex = (string)ToUpperText(hex);
            int weight = 1;
            int result = 0;
            for (int position = TextLength(hex); position > 0; position--)
            {
                string character = (string)SubText(hex, position - 1, 1);
                int digitValue = 0;
                for (int i = 0; i < 16; i++)
                {
                    if (TextEquals(character, digits[i]))
                    {
                        digitValue = i;
                    }
                }
                result += digitValue * weight;
                weight *= 16;
            }
            return (uint)result;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void EncryptBlock(byte[] input, byte[] output, string key)
        {
            // Holds one value per character pair of the key. A key longer than 32 characters
            // overruns the 16 entries and throws, while a shorter key leaves the remaining entries
            // zero. An odd length makes the last two-character Substring throw.
            uint[] keyBytes = new uint[16];
            // The TEA delta, added to sum once per round.
            uint delta = 2654435769u;
            uint sum = 0u;
            int keyLength = TextLength(key);
            int index = 0;
            for (int position = 1; position <= keyLength; position += 2)
            {
                string pair = (string)SubText(key, position - 1, 2);
                keyBytes[index] = this.HexToUInt32(pair);
                index++;
            }

            uint k0 = 0u;
            uint k1 = 0u;
            uint k2 = 0u;
            uint k3 = 0u;
            // Packs key bytes little-endian: entry i is shifted by 8*i, so entries 0-3 form k0,
            // 4-7 form k1, 8-11 form k2 and 12-15 form k3. Each entry is at most 255, so the ORed
            // bytes never overlap.
            for (int i = 0; i <= 3; i++)
            {
                k0 = keyBytes[i] << i * 8 | k0;
                k1 = keyBytes[i + 4] << i * 8 | k1;
                k2 = keyBytes[i + 4 + 4] << i * 8 | k2;
                k3 = keyBytes[i + 4 + 4 + 4] << i * 8 | k3;
            }

            uint v0 = 0u;
            uint v1 = 0u;
            // Only the first 8 bytes of input are read, assembled little-endian into two words.
            for (int i = 0; i <= 3; i++)
            {
                v0 = (uint)input[i] << i * 8 | v0;
                v1 = (uint)input[i + 4] << i * 8 | v1;
            }

            // sum is advanced before each round. v0 is updated from v1, then v1 from the new v0,
            // all in wrapping 32-bit arithmetic.
            for (int round = 32; round > 0; round--)
            {
                sum = delta + sum;
                v0 += ((v1 << 4) + k0) ^ (v1 + sum) ^ ((v1 >> 5) + k1);
                v1 += ((v0 << 4) + k2) ^ (v0 + sum) ^ ((v0 >> 5) + k3);
            }

            // Masking each byte to 255 keeps ToByteValue's Convert.ToByte from overflowing.
            for (int i = 0; i <= 3; i++)
            {
                output[i] = ToByteValue(v0 >> i * 8 & 255u);
                output[i + 4] = ToByteValue(v1 >> i * 8 & 255u);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void DecryptBlock(byte[] input, byte[] output, string key)
        {
            uint[] keyBytes = new uint[16];
            uint delta = 2654435769u;
            // Equals delta times 32 modulo 2^32 (2654435769*32 = 84941944608, minus 19*2^32 =
            // 3337565984), which is the sum EncryptBlock reaches after its last round.
            uint sum = 3337565984u;
            int keyLength = TextLength(key);
            int index = 0;
            for (int position = 1; position <= keyLength; position += 2)
            {
                string pair = (string)SubText(key, position - 1, 2);
                keyBytes[index] = this.HexToUInt32(pair);
                index++;
            }

            uint k0 = 0u;
            uint k1 = 0u;
            uint k2 = 0u;
            uint k3 = 0u;
            for (int i = 0; i <= 3; i++)
            {
                k0 = keyBytes[i] << i * 8 | k0;
                k1 = keyBytes[i + 4] << i * 8 | k1;
                k2 = keyBytes[i + 4 + 4] << i * 8 | k2;
                k3 = keyBytes[i + 4 + 4 + 4] << i * 8 | k3;
            }

            uint v0 = 0u;
            uint v1 = 0u;
            for (int i = 0; i <= 3; i++)
            {
                v0 = (uint)input[i] << i * 8 | v0;
                v1 = (uint)input[i + 4] << i * 8 | v1;
            }

            // Undoes EncryptBlock's rounds in reverse. v1 is restored first because it was updated
            // last, using the same sum, then v0, and only then is delta subtracted, bringing sum
            // back to 0 after 32 rounds.
            for (int round = 32; round > 0; round--)
            {
                v1 -= ((v0 << 4) + k2) ^ (v0 + sum) ^ ((v0 >> 5) + k3);
                v0 -= ((v1 << 4) + k0) ^ (v1 + sum) ^ ((v1 >> 5) + k1);
                sum -= delta;
            }

            for (int i = 0; i <= 3; i++)
            {
                output[i] = ToByteValue(v0 >> i * 8 & 255u);
                output[i + 4] = ToByteValue(v1 >> i * 8 & 255u);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public string Encrypt(string text, string key)
        {
            byte[] block = new byte[8];
            byte[] encryptedBlock = new byte[8];
            // The +1 includes the terminating zero byte, which ends the text when Decrypt copies
            // the bytes back into a string.
            int length = lstrlenA(text) + 1;
            // A buffer of at least 8 bytes guarantees one full block; shorter text is padded with
            // zeros.
            int size = length >= 8 ? length : 8;
            byte[] source = new byte[size];
            byte[] target = new byte[size];
            RtlMoveMemory(source, text, length);
            // Copying source first means tail bytes past the last full block reach the output
            // unenciphered. Example: 10 ANSI characters give length 11 and size 11, so bytes 0-7
            // are enciphered and bytes 8-10 are copied as they are.
            CopyArray(source, target, 0);
            for (int offset = 0; offset <= size - 8; offset += 8)
            {
                for (int i = 0; i < 8; i++)
                {
                    block[i] = source[i + offset];
                }
                this.EncryptBlock(block, encryptedBlock, key);
                for (int i = 0; i < 8; i++)
                {
                    target[i + offset] = encryptedBlock[i];
                }
            }

            string result = "";
            for (int i = 0; i <= size - 1; i++)
            {
                // Each byte is formatted with the same format string and appended in buffer order.
                result = (string)ConcatText(result, target[i].ToString(GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(196880)));
            }
            return result;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public string Decrypt(string hex, string key)
        {
            byte[] block = new byte[8];
            byte[] decryptedBlock = new byte[8];
            // Two characters per byte; an odd length makes the last Substring throw.
            int hexLength = TextLength(hex);
            int size = hexLength / 2;
            byte[] source = new byte[size];
            byte[] target = new byte[size];
            int index = 0;
            for (int position = 1; position <= hexLength; position += 2)
            {
                string pair = (string)SubText(hex, position - 1, 2);
                // HexToUInt32 on two characters yields at most 255, so the byte conversion
                // succeeds.
                source[index] = ToByteValue(this.HexToUInt32(pair));
                index++;
            }
            // As in Encrypt, bytes beyond the last whole block keep their value from source.
            CopyArray(source, target, 0);
            for (int offset = 0; offset <= size - 8; offset += 8)
            {
                for (int i = 0; i < 8; i++)
                {
                    block[i] = source[i + offset];
                }
                this.DecryptBlock(block, decryptedBlock, key);
                for (int i = 0; i < 8; i++)
                {
                    target[i + offset] = decryptedBlock[i];
                }
            }

            // size is both the builder's capacity and the byte count copied, so the copy fits in
            // the builder's buffer.
            StringBuilder stringBuilder = new StringBuilder("", size);
            RtlMoveMemory(stringBuilder, target, size);
            return stringBuilder.ToString();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public TeaCipher()
        {
            // InitializeRuntime runs before the base-call helper.
            InitializeRuntime();
            kZoQfOmtY8b19WWMqsdb(this);
        }

        // The base (object) constructor call of the constructor above.
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void kZoQfOmtY8b19WWMqsdb(object instance)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ToUpperText(object text)
        {
            return ((string)text).ToUpper();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int TextLength(object text)
        {
            return ((string)text).Length;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object SubText(object text, int startIndex, int length)
        {
            return ((string)text).Substring(startIndex, length);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool TextEquals(object left, object right)
        {
            return (string)left == (string)right;
        }

        /// <summary>
        /// Convert.ToByte throws OverflowException for values above 255, which is why every caller
        /// masks or limits the value first.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static byte ToByteValue(uint value)
        {
            return Convert.ToByte(value);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void CopyArray(object source, object target, int index)
        {
            ((Array)source).CopyTo((Array)target, index);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ConcatText(object left, object right)
        {
            return string.Concat((string)left, (string)right);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void InitializeRuntime()
        {
            dibDlDuDQjY38yJZBn.l0iXGyVbaluT7nnMkm.gG2HWavzYlRER();
        }
    }
}
