namespace Pelreria.VisualInstaller
{
    /// <summary>
    /// Enum storing available edition
    /// </summary>
    public enum LicenseEdition
    {
        /// <summary>
        /// Bronze edition
        /// </summary>
        Bronze,

        /// <summary>
        /// Silver edition
        /// </summary>
        Silver,

        /// <summary>
        /// Platinum edition
        /// </summary>
        Platinum,
    }
}
