/*
 * Times consecutive stretches of code with one shared static stopwatch and keeps each interval in
 * a shared static list, which is later written to the console or to the debug log. The expected
 * order is StartMeasure once, then WriteMeasure after each stretch, then ShowConsole or SaveLog to
 * flush the results. Each WriteMeasure closes the current interval and opens the next one. Both
 * flush methods empty the list, so every batch is reported once.
 */
using System.Collections.Generic;
namespace Fenrora.Utils
{
    public class TMSourcePerformance
    {
        public static List<TMExecutedLine> list = new List<TMExecutedLine>();
        public static System.Diagnostics.Stopwatch sw = new System.Diagnostics.Stopwatch();
        public static void StartMeasure()
        {
            sw.Start();
        }
        public static void WriteMeasure(string lineID, string note)
        {
            sw.Stop();
            TMExecutedLine st = new TMExecutedLine();
            st.LineID = lineID;
            st.Note = note;
            // ElapsedMilliseconds is truncated to whole milliseconds, so stretches shorter than 1
            // ms record 0.
            st.LineMilliseconds = sw.ElapsedMilliseconds;
            list.Add(st);
            // Restart zeroes the stopwatch and starts it again, so each entry holds only its own
            // interval. For example, calls at 120 ms and 150 ms after StartMeasure record 120 and
            // 30.
            sw.Restart();
        }
        public static void ShowConsole()
        {
            System.Console.WriteLine("=========== Start TM Performance Counters ===========");
            foreach (TMExecutedLine st in list)
            {
                System.Console.WriteLine("Time elapsed: {0} milliseconds Line {1}:{2} {3}",
                        st.LineMilliseconds.ToString(), st.LineNumber.ToString(), st.LineID, st.Note);
            }
            System.Console.WriteLine("=========== End TM Performance Counters ===========");
            sw.Stop();
            // Clearing the list starts the next batch empty, so entries are never printed twice.
            list.Clear();
        }
        public static void SaveLog()
        {
            Briletia.Ventas.Cliente.JALTATOR.Utiles.Log.LogDebug("=========== Start TM Performance Counters ===========");
            foreach (TMExecutedLine st in list)
            {
                Briletia.Ventas.Cliente.JALTATOR.Utiles.Log.LogDebug(string.Format("Time elapsed: {0} milliseconds Line {1}:{2} {3}",
                        st.LineMilliseconds.ToString(), st.LineNumber.ToString(), st.LineID, st.Note));
            }
            Briletia.Ventas.Cliente.JALTATOR.Utiles.Log.LogDebug("=========== End TM Performance Counters ===========");
            sw.Stop();
            list.Clear();
        }
    }
    public class TMExecutedLine
    {
        public string LineID { get; set; }
        public int LineNumber { get; set; }
        public long LineMilliseconds { get; set; }
        public string Note { get; set; }
    }

}
