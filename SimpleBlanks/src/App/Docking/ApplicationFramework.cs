/*
 * Exposes one process-wide ApplicationFramework, created when the type is first used, whose single
 * ProductOptions instance carries a ModernUI flag that anyone can read or set.
 */
namespace App.Docking
{
    public sealed class ApplicationFramework
    {
        private static readonly ApplicationFramework instance = new ApplicationFramework();
        private readonly ProductOptions product = new ProductOptions();

        public static ApplicationFramework Instance
        {
            get { return instance; }
        }

        public ProductOptions Product
        {
            get { return product; }
        }
    }

    public sealed class ProductOptions
    {
        /// <summary>
        /// Starts false until some caller sets it, and every reader sees the same shared value.
        /// </summary>
        public bool ModernUI { get; set; }
    }
}
