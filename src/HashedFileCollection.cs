using System;

namespace PowerHasher
{
    /// <summary>
    /// The hashed list that the File List window saves as XML and the Check Files window opens.
    /// </summary>
    public class HashedFileCollection
    {
        #region Properties

        public HashedFile[] Files { get { return _files; } set { _files = value; } }

        /// <summary>
        /// Whether the list was hashed with each type; the Check Files window offers only these
        /// types.
        /// </summary>
        public bool IsMD5Hashed { get { return _isMD5Hashed; } set { _isMD5Hashed = value; } }
        public bool IsSHA1Hashed { get { return _isSHA1Hashed; } set { _isSHA1Hashed = value; } }
        public bool IsSHA256Hashed { get { return _isSHA256Hashed; } set { _isSHA256Hashed = value; } }
        public bool IsSHA384Hashed { get { return _isSHA384Hashed; } set { _isSHA384Hashed = value; } }
        public bool IsSHA512Hashed { get { return _isSHA512Hashed; } set { _isSHA512Hashed = value; } }
        public bool IsRIPEMD160Hashed { get { return _isRIPEMD160Hashed; } set { _isRIPEMD160Hashed = value; } }

        #endregion

        #region Fields

        private HashedFile[] _files;
        private bool _isMD5Hashed;
        private bool _isSHA1Hashed;
        private bool _isSHA256Hashed;
        private bool _isSHA384Hashed;
        private bool _isSHA512Hashed;
        private bool _isRIPEMD160Hashed;

        #endregion
    }
}
