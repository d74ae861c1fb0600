/*
 * Holds three values that the constructor sets together. Each can be replaced afterwards through
 * its public setter.
 */
namespace TaggerLibCSharp
{
    using Microsoft.FSharp.Core;
    using static Tabbles_decl;

    public class sa
    {
        public phTabble sa_ak { get; set; }
        public Tabbles_decl.htwa sa_htwa { get; set; }
        public ISelectableTabble sa_ist { get; set; }

        /// <summary>
        /// Arguments are stored as given, without checks.
        /// </summary>
        public sa(phTabble ak, Tabbles_decl.htwa htwa, ISelectableTabble ist)
        {
            sa_ak = ak;
            sa_htwa = htwa;
            sa_ist = ist;
        }
    }
}
