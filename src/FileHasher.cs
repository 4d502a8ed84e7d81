using System;
using System.Security.Cryptography;
using System.IO;

namespace PowerHasher
{
    /// <summary>
    /// Support class for hashing the contents of a file.
    /// </summary>
    public class FileHasher : IDisposable
    {

        /// <summary>
        /// The file to read; each Calculate method opens it anew.
        /// </summary>
        public String Path { get { return _path; } set { _path = value; } }

        /// <summary>
        /// Read the whole file at Path through the algorithm and close it again. A missing or
        /// unreadable file throws to the caller.
        /// </summary>
        private String Calculate(HashAlgorithm algorithm, int size)
        {
            using (FileStream stream = File.OpenRead(_path))
            {
                return Hasher.GetHashString(algorithm.ComputeHash(stream), size);
            }
        }

        /// <summary>
        /// Calculate the MD5 hash of the file.
        /// </summary>
        public String CalculateMD5Hash()
        {
            // Created on first use and reused by later calls until Dispose clears it.
            if (md5 == null)
                md5 = MD5.Create();
            return Calculate(md5, 32);
        }

        /// <summary>
        /// Calculate the SHA1 hash of the file.
        /// </summary>
        public String CalculateSHA1Hash()
        {
            if (sha1 == null)
                sha1 = SHA1.Create();
            return Calculate(sha1, 40);
        }

        public String CalculateSHA256Hash()
        {
            if (sha256 == null)
                sha256 = SHA256.Create();
            return Calculate(sha256, 64);
        }

        public String CalculateSHA384Hash()
        {
            if (sha384 == null)
                sha384 = SHA384.Create();
            return Calculate(sha384, 96);
        }

        public String CalculateSHA512Hash()
        {
            if (sha512 == null)
                sha512 = SHA512.Create();
            return Calculate(sha512, 128);
        }

        public String CalculateRIPEMD160Hash()
        {
            if (ripemd160 == null)
                ripemd160 = RIPEMD160.Create();
            return Calculate(ripemd160, 40);
        }

        #region Implementation of IDisposable

        /// <summary>
        /// Dispose the resources used.
        /// </summary>
        public void Dispose()
        {
            //Call "Clear" method of all crypto classes with objects initialized; null lets the
            //matching Calculate method create a new instance.
            foreach (HashAlgorithm algorithm in new HashAlgorithm[] { md5, sha1, sha256, sha384, sha512, ripemd160 })
            {
                if (algorithm != null)
                    algorithm.Clear();
            }
            md5 = null;
            sha1 = null;
            sha256 = null;
            sha384 = null;
            sha512 = null;
            ripemd160 = null;
        }

        #endregion
        #region Fields

        /// <summary>
        /// File to hash
        /// </summary>
        private String _path = "";

        private MD5 md5;

        private SHA1 sha1;

        private SHA256 sha256;

        private SHA384 sha384;

        private SHA512 sha512;

        private RIPEMD160 ripemd160;

        #endregion

    }
}
