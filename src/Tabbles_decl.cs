using System.Diagnostics;

/// <summary>
/// Declarations shared by the whole program: the product form and the data types that the
/// controls only hand on.
/// </summary>
public static class Tabbles_decl
{
    /// <summary>
    /// The product form: PfTabbles carries its Item number, PfConfid is the confidential edition.
    /// </summary>
    public abstract class prodForm
    {
        public bool IsPfTabbles { get { return this is PfTabbles; } }

        public bool IsPfConfid { get { return this is PfConfid; } }

        public sealed class PfTabbles : prodForm
        {
            public PfTabbles(int item)
            {
                Item = item;
            }

            public int Item { get; }
        }

        public sealed class PfConfid : prodForm
        {
        }
    }

    /// <summary>
    /// The product form in use. Item 4 is the form whose main window shows the "only in" notes.
    /// </summary>
    public static prodForm gProdForm = new prodForm.PfTabbles(4);

    /// <summary>
    /// Opens the address in the default browser. Any failure is swallowed, so a click on a help
    /// link never throws.
    /// </summary>
    public static void openUrlInBrowserSafe(string url)
    {
        try
        {
            Process.Start(url);
        }
        catch
        {
        }
    }

    public class phTabble { }
    public class htwa { }
    public class ctInDbFormat { }
    public class ctInfo { }
    public class labParentsForMoving { }
    public class initTabbleElementData { }
    public class what_canvas_to_put_tabble_into { }
    public class suggestedTabblesComputationResult { }
    public class activeTabbleAndData { }
    public class popupKind { }
}
