/*
 * Looks up strings by integer id in an embedded resource and caches each result. On first use it
 * opens the resource, reads a header giving either one key for all entries or a key-length rule,
 * and takes the assembly's public key token. Each id is XORed with a constant to give an offset,
 * where an optional key, a masked length word and the payload are stored. The payload is decrypted
 * by PayloadDecoder, possibly XORed with the token and decompressed. Unless the accumulated state
 * value meets its expected values, the text is replaced by a hex number.
 */
using System;
using System.Text;
using System.IO;
using System.Reflection;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Collections.Generic;
using System.Threading;
using System.CodeDom.Compiler;

internal static class StringDecoder {
    private static BinaryReader reader; private static byte[] sharedKey;
    private static short keyLength; private static int state; private static byte[] publicKeyToken;
    /// <summary>
    /// The capacity matches the count at which the resource is closed.
    /// </summary>
    private static readonly Dictionary<int, string> cache = new Dictionary<int, string>(151);
    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static string GetString(int id) {
        // One lock covers the whole lookup, because the reader position and the static key fields
        // are shared by every call.
        string result; Monitor.Enter(cache);
        try {
            int length;
            byte[] key;
            while (true) {
                if (cache.TryGetValue(id, out result)) return result;
                if (reader == null) {
                    Assembly executing = Assembly.GetExecutingAssembly();
                    Assembly owner = Assembly.GetCallingAssembly();
                    state = 1610370;
                    Stream stream = executing.GetManifestResourceStream("\u2007\u2009\u2002\u2008\u2003\u2003\u2001\u2007\u2009\u2005\u2006\u2008\u2004");
                    int skipFrames = 1;
                    StackTrace trace = new StackTrace(skipFrames, false);
                    state ^= 6470 | skipFrames;
                    skipFrames--;
                    StackFrame frame = trace.GetFrame(skipFrames);
                    MethodBase method = frame == null ? null : frame.GetMethod();
                    state ^= skipFrames + 128;
                    Type caller = method == null ? null : method.DeclaringType;
                    if (frame == null) state ^= 219315;
                    bool unknownCaller;
                    unknownCaller = (caller == typeof(RuntimeMethodHandle));
                    state ^= 160;
                    if (!unknownCaller) {
                        unknownCaller = caller == null;
                        if (unknownCaller) state ^= 219283;
                    }
                    if (unknownCaller == (trace != null)) state ^= 32;
                    state ^= 6502 | (skipFrames + 1);
                    reader = new BinaryReader(stream);
                    short header = (short) (reader.ReadInt16() ^ -4228);
                    // A zero header means a key-length rule follows. With -1, each entry carries
                    // its own key size; a size of 0 means the entry has no key.
                    if (header == 0) keyLength = (short) (reader.ReadInt16() ^ 5847);
                    else sharedKey = reader.ReadBytes(header);
                    owner = executing;
                    AssemblyName name;
                    try {
                        name = owner.GetName();
                    } catch {
                        name = new AssemblyName(owner.FullName);
                    }
                    publicKeyToken = name.GetPublicKeyToken();
                    if (publicKeyToken != null && publicKeyToken.Length == 0) publicKeyToken = null;
                    state = (state & 268435314) ^ 6788;
                }
                int position = id ^ -1383529949;
                reader.BaseStream.Position = position;
                if (sharedKey != null) {
                    key = sharedKey;
                } else {
                    short keySize;
                    if (keyLength == -1) keySize = (short) (reader.ReadInt16() ^ -7192 ^ position);
                    else keySize = keyLength;
                    if (keySize == 0) {
                        key = null;
                    } else {
                        key = reader.ReadBytes(keySize);
                    }
                }
                // A value of -2 marks a redirect: the next four bytes give another id and the loop
                // repeats. The result is therefore cached only under the final id, and the
                // redirecting id is read from the stream again on every call.
                length = reader.ReadInt32() ^ position ^ (~unchecked(-~-(-~~-~-~1349852617)) ^ -981659527);
                if (length != -2) break;
                byte[] redirect = reader.ReadBytes(4);
                id = 1794634314;
                id = (redirect[2] | (redirect[3] << 16) | (redirect[0] << 8) | (redirect[1] << 24)) ^ -id;
            }
            // The top bit marks one byte per character, the next bit marks compression, and the
            // low 30 bits are the stored byte count.
            bool isAscii = (length & int.MinValue) != 0;
            bool isCompressed = (length & 1073741824) != 0;
            length &= 1073741823;
            byte[] decrypted = PayloadDecoder.Decrypt(key, reader.ReadBytes(length));
            if ((publicKeyToken != null) != (state != 1607814)) for (int index = 0; index < length; index++) {
                byte tokenByte = publicKeyToken[index & 7];
                tokenByte = (byte) (tokenByte << 3 | tokenByte >> 5);
                decrypted[index] = (byte) (decrypted[index] ^ tokenByte);
            }
            int check = state - 12;
            byte[] output;
            int outputLength;
            if (!isCompressed) {
                output = decrypted;
                outputLength = length;
            } else {
                // A compressed payload starts with the output length in byte order 1, 0, 3, 2 from
                // high to low. For example, leading bytes 0, 0, 16, 0 give 16.
                outputLength = decrypted[2] | (decrypted[0] << 16) | (decrypted[3] << 8) | (decrypted[1] << 24);
                output = new byte[outputLength];
                Decompress(decrypted, 4, output);
            }
            if (isAscii && check == 1607802) {
                char[] chars = new char[outputLength];
                for (int index = 0; index < outputLength; index++) chars[index] = (char) output[index];
                result = new string(chars);
            } else result = Encoding.Unicode.GetString(output, 0, output.Length);
            check += 127 + (check & 3) << 5;
            if (check != 1611930) result = (id + length ^ 936568 ^ check & 1293).ToString("X");
            result = string.Intern(result);
            cache.Add(id, result);
            // After 151 strings the resource is closed and the keys are dropped. Later lookups of
            // cached ids never touch the resource.
            if (cache.Count == 151) {
                reader.Close();
                reader = null;
                publicKeyToken = null;
                sharedKey = null;
            }
            return result;
        } finally {
            Monitor.Exit(cache);
        }
    }
    /// <summary>
    /// Expands an LZ-style stream into target until target is full. A flag byte precedes each group
    /// of eight items and is read from its lowest bit. A clear bit copies one literal byte. A set
    /// bit reads two bytes as a back-reference, with length (first byte &gt;&gt; 2) + 3, from 3 to
    /// 66, and a distance taken from the low ten bits. For example, 0x08, 0x05 copies 5 bytes from
    /// 5 back. Bytes are copied one at a time, so a reference may overlap its own output. The
    /// method returns -1 for a reference before the start, and GetString ignores the result.
    /// </summary>
    private static int Decompress(byte[] source, int offset, byte[] target) {
        int written = 0; int flags = 0; int bit = 128; int total = target.Length;
        while (written < total) {
            // bit starts at 128, so the first shift reaches 256 and loads the first flag byte.
            if ((bit <<= 1) == 256) {
                bit = 1;
                flags = source[offset++];
            }
            if ((flags & bit) != 0) {
                int count = (source[offset] >> 2) + 3;
                int distance = ((source[offset] << 8) | source[offset + 1]) & 1023;
                offset += 2;
                int from = written - distance;
                if (from < 0) return -1;
                while (--count >= 0 && written < total) target[written++] = target[from++];
            } else target[written++] = source[offset++];
        }
        return 0;
    }
}
