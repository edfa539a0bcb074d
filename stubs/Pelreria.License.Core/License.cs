// Stand-in for the maker's licence library (Pelreria.License.Core). It checks no licence: the key
// document is only kept, and every licence string is refused, so the caller's own trial path runs.
using System;

namespace Pelreria.License.Core
{
    public class LicenseException : Exception
    {
        public LicenseException(string message)
            : base(message)
        {
        }

        public LicenseException(string message, Exception innerException)
            : base(message, innerException)
        {
        }
    }

    public class PrivateKeyDocument
    {
        private PrivateKeyDocument(string privateKey)
        {
            PrivateKey = privateKey;
        }

        public string PrivateKey { get; }

        public static PrivateKeyDocument CreateFromString(string document)
        {
            return new PrivateKeyDocument(document);
        }
    }

    public class LicenseReader
    {
        public LicenseReader(string privateKey)
        {
        }

        /// <summary>Refuses every licence.</summary>
        public LicenseInfo DecodeLicenseInfo(string licenseString)
        {
            throw new LicenseException("The licence cannot be checked here");
        }
    }

    public class LicenseInfo
    {
        private readonly int _payload;

        public LicenseInfo(DateTime creationDate, DateTime expirationDate, byte productId, int serialNumber, LicenseType license, byte majorVersion, byte minorVersion, bool isValid, int payload)
        {
            ProductId = productId;
            License = license;
            IsValid = isValid;
            _payload = payload;
        }

        public enum LicenseType
        {
            Trial,
        }

        public byte ProductId { get; }

        public LicenseType License { get; }

        public bool IsValid { get; }

        public bool GetPayloadBit(int bit)
        {
            return (_payload & (1 << bit)) != 0;
        }
    }
}
