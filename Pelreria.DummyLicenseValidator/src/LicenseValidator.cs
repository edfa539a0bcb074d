/*
 * Implements ILicenseValidator with fixed answers: a key passes only on exact, case-sensitive
 * match with one of two literals, and the machine key never changes.
 */
namespace Pelreria.DummyLicenseValidator {
    using Pelreria.VisualInstaller.Utilities;

    public class LicenseValidator : ILicenseValidator {
        public bool IsKeyValid(string key) {
            if (key == "11111-11111-11111-11111") {
                return true;
            }

            if (key == "222") {
                return true;
            }

            // Any other key, including null or empty, is rejected.
            return false;
        }

        public string GetMachineKey() {
            return "12345678901234567890";
        }
    }
}
