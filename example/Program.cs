using System;

namespace Database
{
    /// <summary>
    /// Prints the settings summary for a DUT role (first argument, DutAsRepeater by default)
    /// and whether a report may be generated.
    /// </summary>
    public class Program
    {
        public static void Main(string[] args)
        {
            DutRole role = (DutRole)Enum.Parse(typeof(DutRole), args.Length > 0 ? args[0] : "DutAsRepeater");
            Configure_Settings settings = new Configure_Settings();

            Console.Write(settings.GetSettingsInfo((int)role));
            Console.WriteLine("IsGenerateReport: {0}", settings.IsGenerateReport());
        }
    }
}
