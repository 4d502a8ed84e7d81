using System;
using System.Xml.Serialization;

namespace PowerHasher
{
    /// <summary>
    /// A file of a hashed list: a row of the list windows and an entry of the saved XML.
    /// </summary>
    public class HashedFile
    {
        #region Constructors

        /// <summary>
        /// Create an empty entry, as the XML reader does; FilePath stays "" until a folder is
        /// chosen for it.
        /// </summary>
        public HashedFile()
        {
        }

        /// <summary>
        /// Create an entry for a file given by its full path.
        /// </summary>
        public HashedFile(String file)
            : this(file, "")
        {
        }

        /// <summary>
        /// Create an entry for a file given by its full path, found in the folder fileDir below
        /// the root it was added from.
        /// </summary>
        public HashedFile(String file, String fileDir)
        {
            _fileName = System.IO.Path.GetFileName(file);
            // Ends with a separator, so that FilePath + FileName is the file again.
            _filePath = System.IO.Path.GetDirectoryName(file) + System.IO.Path.DirectorySeparatorChar;
            _fileDir = fileDir;
        }

        #endregion

        #region Properties

        /// <summary>
        /// The name of the file, without its folder.
        /// </summary>
        public String FileName { get { return _fileName; } set { _fileName = value; } }

        /// <summary>
        /// The folder below the root that the file was added from; "" for a file in that root or
        /// added alone.
        /// </summary>
        public String FileDir { get { return _fileDir; } set { _fileDir = value; } }

        /// <summary>
        /// The folder the file is read from. Not saved: the check window sets it from the folder
        /// the user chooses.
        /// </summary>
        [XmlIgnore]
        public String FilePath { get { return _filePath; } set { _filePath = value; } }

        public String MD5 { get { return _md5; } set { _md5 = value; } }
        public String SHA1 { get { return _sha1; } set { _sha1 = value; } }
        public String SHA256 { get { return _sha256; } set { _sha256 = value; } }
        public String SHA384 { get { return _sha384; } set { _sha384 = value; } }
        public String SHA512 { get { return _sha512; } set { _sha512 = value; } }
        public String RIPEMD160 { get { return _ripemd160; } set { _ripemd160 = value; } }

        /// <summary>
        /// Whether the check window skips this file.
        /// </summary>
        [XmlIgnore]
        public bool Ignored { get { return _ignored; } set { _ignored = value; } }

        /// <summary>
        /// Whether the digest of each type was computed (list window) or matched (check window)
        /// in this session. Not saved, so that a loaded list is checked in full.
        /// </summary>
        [XmlIgnore]
        public bool IsMD5Hashed { get { return _isMD5Hashed; } set { _isMD5Hashed = value; } }
        [XmlIgnore]
        public bool IsSHA1Hashed { get { return _isSHA1Hashed; } set { _isSHA1Hashed = value; } }
        [XmlIgnore]
        public bool IsSHA256Hashed { get { return _isSHA256Hashed; } set { _isSHA256Hashed = value; } }
        [XmlIgnore]
        public bool IsSHA384Hashed { get { return _isSHA384Hashed; } set { _isSHA384Hashed = value; } }
        [XmlIgnore]
        public bool IsSHA512Hashed { get { return _isSHA512Hashed; } set { _isSHA512Hashed = value; } }
        [XmlIgnore]
        public bool IsRIPEMD160Hashed { get { return _isRIPEMD160Hashed; } set { _isRIPEMD160Hashed = value; } }

        #endregion

        #region Public Methods

        /// <summary>
        /// Store the digests of the file that the hasher's Path names.
        /// </summary>
        public void GenerateMD5Hash(FileHasher hasher)
        {
            _md5 = hasher.CalculateMD5Hash();
        }

        public void GenerateSHA1Hash(FileHasher hasher)
        {
            _sha1 = hasher.CalculateSHA1Hash();
        }

        public void GenerateSHA256Hash(FileHasher hasher)
        {
            _sha256 = hasher.CalculateSHA256Hash();
        }

        public void GenerateSHA384Hash(FileHasher hasher)
        {
            _sha384 = hasher.CalculateSHA384Hash();
        }

        public void GenerateSHA512Hash(FileHasher hasher)
        {
            _sha512 = hasher.CalculateSHA512Hash();
        }

        public void GenerateRIPEMD160Hash(FileHasher hasher)
        {
            _ripemd160 = hasher.CalculateRIPEMD160Hash();
        }

        #endregion

        #region Fields

        private String _fileName = "";
        private String _fileDir = "";
        private String _filePath = "";
        private String _md5;
        private String _sha1;
        private String _sha256;
        private String _sha384;
        private String _sha512;
        private String _ripemd160;
        private bool _ignored;
        private bool _isMD5Hashed;
        private bool _isSHA1Hashed;
        private bool _isSHA256Hashed;
        private bool _isSHA384Hashed;
        private bool _isSHA512Hashed;
        private bool _isRIPEMD160Hashed;

        #endregion
    }
}
