/*
 * Times repeated runs of delegates with a Stopwatch and keeps one Measurement per run, holding
 * each iteration's elapsed time. It then writes the collected results as an HTML table built by
 * HtmlUtil and can open the written file afterwards.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;

namespace obvaRel.Util
{
    public class BenchmarkUtil
    {
        public List<BenchmarkUtil.Measurement> Measurements = new List<Measurement>();

        /// <summary>
        /// Restart zeroes the stopwatch on each pass, so Values gets one separate entry per call;
        /// the Measurement is added to the list only after all iterations finish.
        /// </summary>
        public void RunMeasurement(string name, Action action, int iterationsNr=1)
        {
            var m = new Measurement { Name = name };
            var sw = new Stopwatch();
            for(int i=0; i<iterationsNr; i++)
            {
                sw.Restart();
                action();
                sw.Stop();
                m.Values.Add(sw.Elapsed);
            }
            Measurements.Add(m);
        }

        public class Measurement
        {
            public string Name;
            public List<TimeSpan> Values = new List<TimeSpan>();
            public TimeSpan AverageTime {
                get
                {
                    // Integer division of the tick sum truncates: 2 ms and 4 ms give 60000 ticks /
                    // 2 = 30000 ticks, which is 3 ms.
                    return new TimeSpan(Values.Sum(x=>x.Ticks)/Values.Count);
                }
            }
            public TimeSpan TotalTime
            {
                get
                {
                    return new TimeSpan(Values.Sum(x => x.Ticks));
                }
            }
        }

        public void ToHtml(string path, bool open=false)
        {
            var table = new HtmlUtil.HtmlTable();
            table.SetColumns(new string[] { "Name", "Avg", "Min", "Max", "Std", "Count", "Total time" });            
            // Std is the population standard deviation in milliseconds, divided by Count rather
            // than Count-1: for 2 ms and 4 ms it is sqrt((1+1)/2) = 1.
            table.AddRows(this.Measurements.Select(
                o => new string[] { o.Name, o.AverageTime.TotalMilliseconds+"", 
                o.Values.Min().TotalMilliseconds+"", 
                o.Values.Max().TotalMilliseconds+"", 
                Math.Sqrt(o.Values.Sum(x=>Math.Pow(x.TotalMilliseconds - o.AverageTime.TotalMilliseconds, 2)) / o.Values.Count) + "",
                o.Values.Count +"",
                o.TotalTime + "" }));
            File.WriteAllText(path, "<meta content=\"text/html; charset=utf-8\" http-equiv=\"Content-Type\" />" 
                + HtmlUtil.TableCssStyle + HtmlUtil.GetHtmlTableString(table));
            if (open)
                Process.Start(path);
        }
    }
}
