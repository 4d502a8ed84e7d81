using System;
using System.Text;
using System.Security.Cryptography;
using System.IO;

namespace PowerHasher
{
    /// <summary>
    /// Support class for hashing fixed text.
    /// </summary>
    public class Hasher : IDisposable
    {

        /// <summary>
        /// Create a new Hasher instance
        /// </summary>
        public Hasher()
        {
            // ASCII turns each non-ASCII character into '?', so such text hashes differently than
            // under UTF-8; the encoding constructor is the way to choose another.
            _textToEncrypt = "";
            _encoding = Encoding.ASCII;
        }

        /// <summary>
        /// Create a new Hasher and initialize it with a text.
        /// </summary>
        public Hasher(String TextToEncrypt)
        {
            _textToEncrypt = TextToEncrypt;
            _encoding = Encoding.ASCII;
        }

        /// <summary>
        /// Create a new Hasher and initialize it with a text.
        /// </summary>
        public Hasher(String TextToEncrypt, Encoding encoding)
        {
            _textToEncrypt = TextToEncrypt;
            _encoding = encoding;
        }

        /// <summary>
        /// Finalizer of the class.
        /// </summary>
        ~Hasher()
        {
            Dispose();
        }

        /// <summary>
        /// Get the binary format of the client's text according to the current Encoding, or a single zero byte when there is no text.
        /// </summary>
        private byte[] GetInputBytes()
        {
            // A null encoding, such as one passed to the third constructor, falls back to ASCII
            // here.
            if (_encoding == null)
                _encoding = Encoding.ASCII;

            // Null text hashes one zero byte while "" hashes zero bytes, so the two give different
            // digests.
            if (_textToEncrypt == null)
            {
                return new byte[1];
            }
            else
                return _encoding.GetBytes(_textToEncrypt);
        }

        /// <summary>
        /// Create the text that will be displayed to the client.
        /// </summary>
        internal static string GetHashString(byte[] hashBytes, int size)
        {

            // Capacity and maximum are both size, at two hex digits per byte: MD5's 16 bytes give
            // 32 characters and SHA-384's 48 give 96; a size below twice the digest length makes
            // AppendFormat throw.
            StringBuilder result = new StringBuilder(size, size);
            // Null hash bytes give an empty string.
            for (int i = 0; (hashBytes != null) && (i < hashBytes.Length); i++)
                result.AppendFormat("{0:x2}", hashBytes[i]);

            return result.ToString();

        }

        /// <summary>
        /// Calculate the MD5 hash of a text.
        /// </summary>
        public String CalculateMD5Hash()
        {
            // Created on first use and reused by later calls until Dispose clears it.
            if (md5 == null)
                md5 = MD5.Create();
            byte[] hashBytes = md5.ComputeHash(GetInputBytes());
            return GetHashString(hashBytes, 32);
        }

        /// <summary>
        /// Calculate the SHA1 hash of a text.
        /// </summary>
        public String CalculateSHA1Hash()
        {
            if (sha1 == null)
                sha1 = SHA1.Create();
            byte[] hashBytes = sha1.ComputeHash(GetInputBytes());
            return GetHashString(hashBytes, 40);
        }

        public String CalculateSHA256Hash()
        {
            if (sha256 == null)
                sha256 = SHA256.Create();
            byte[] hashBytes = sha256.ComputeHash(GetInputBytes());
            return GetHashString(hashBytes, 64);
        }

        public String CalculateSHA384Hash()
        {
            if (sha384 == null)
                sha384 = SHA384.Create();
            byte[] hashBytes = sha384.ComputeHash(GetInputBytes());
            return GetHashString(hashBytes, 96);
        }

        public String CalculateSHA512Hash()
        {
            if (sha512 == null)
                sha512 = SHA512.Create();
            byte[] hashBytes = sha512.ComputeHash(GetInputBytes());
            return GetHashString(hashBytes, 128);
        }

        public String CalculateRIPEMD160Hash()
        {
            if (ripemd160 == null)
                ripemd160 = RIPEMD160.Create();
            byte[] hashBytes = ripemd160.ComputeHash(GetInputBytes());
            return GetHashString(hashBytes, 40);
        }

        #region Implementation of IDisposable

        /// <summary>
        /// Dispose the resources used.
        /// </summary>
        public void Dispose()
        {
            // Repeat calls, including the finalizer's after an explicit Dispose, return here and
            // do nothing.
            if (disposed)
                return;

            //Call "Clear" method of all crypto classes with objecs initialized
            if (md5 != null)
            {
                md5.Clear();
                // Null lets the lazy check in the matching Calculate method create a new instance.
                md5 = null;
            }

            if (sha1 != null)
            {
                sha1.Clear();
                sha1 = null;
            }

            if (sha256 != null)
            {
                sha256.Clear();
                sha256 = null;
            }

            if (sha384 != null)
            {
                sha384.Clear();
                sha384 = null;
            }

            if (sha512 != null)
            {
                sha512.Clear();
                sha512 = null;
            }

            if (ripemd160 != null)
            {
                ripemd160.Clear();
                ripemd160 = null;
            }

            disposed = true;
        }

        #endregion
        #region Fields

        /// <summary>
        /// Text to encrypt
        /// </summary>
        private String _textToEncrypt = "";

        /// <summary>
        /// Indicates if alloc resources was released
        /// </summary>
        bool disposed = false;

        private Encoding _encoding;

        private MD5 md5;

        private SHA1 sha1;

        private SHA256 sha256;

        private SHA384 sha384;

        private SHA512 sha512;

        private RIPEMD160 ripemd160;

        #endregion

    }
}
