// Stand-in for the external processing program that QUADATRA's Data processing form runs. The
// real processing program is not part of this project. This one takes the same arguments,
//   MTProcessing.exe [-notch FREQUENCY] FILE...
// decodes each saved binary file with the program's own routines, filters every channel with a
// notch at FREQUENCY when one is given, and writes FILE.mt.txt with each enabled channel's
// sample count, mean and RMS.
using System;
using System.Collections.Generic;
using System.IO;

namespace QUADATRA.Processing
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            double notch = 0;
            List<string> files = new List<string>();
            for (int i = 0; i < args.Length; i++)
            {
                if (args[i] == "-notch" && i + 1 < args.Length)
                    notch = Convert.ToDouble(args[++i]);
                else
                    files.Add(args[i]);
            }
            if (files.Count == 0)
            {
                Console.Error.WriteLine("usage: MTProcessing.exe [-notch FREQUENCY] FILE...");
                return 2;
            }
            foreach (string file in files)
            {
                if (!process(file, notch))
                {
                    Console.Error.WriteLine(file + ": not a saved binary data file");
                    return 1;
                }
                Console.WriteLine(file + ".mt.txt written");
            }
            return 0;
        }

        /// <summary>
        /// A second-order IIR notch at f0 Hz for sampling rate fs.
        /// </summary>
        private class Notch
        {
            private readonly double b0, b1, b2, a1, a2;
            private double x1, x2, y1, y2;

            public Notch(double f0, double fs)
            {
                double w = 2 * Math.PI * f0 / fs, r = 0.98;
                double gain = (1 + r * r - 2 * r * Math.Cos(w)) / (2 - 2 * Math.Cos(w));
                b0 = gain; b1 = -2 * Math.Cos(w) * gain; b2 = gain;
                a1 = -2 * r * Math.Cos(w); a2 = r * r;
            }

            public double Next(double x)
            {
                double y = b0 * x + b1 * x1 + b2 * x2 - a1 * y1 - a2 * y2;
                x2 = x1; x1 = x; y2 = y1; y1 = y;
                return y;
            }
        }

        private static bool process(string file, double notch)
        {
            byte[] data = File.ReadAllBytes(file);
            HeaderStruct header = new HeaderStruct();
            ComputedHeader computed = new ComputedHeader();
            bool[] enabled = new bool[9];
            int numOfChEnable = 0, numOfFGEnable = 0, points = 0;
            double[][] values = new double[9][];
            for (int i = 0; i < 9; i++)
                values[i] = new double[15360];
            long[] count = new long[9];
            double[] sum = new double[9], sumSquares = new double[9];
            Notch[] filters = new Notch[9];
            bool headerSeen = false;
            double rate = 0;

            int at = 0;
            while (at + 6 <= data.Length)
            {
                int length = data[at + 4] << 8 | data[at + 5];
                if (data[at] != 'K' || data[at + 1] != 'M' || data[at + 2] != 'S' || length < 11 || at + length > data.Length)
                    return headerSeen;
                byte[] packet = new byte[length];
                Array.Copy(data, at, packet, 0, length);
                at += length;
                if (packet[3] == 'H')
                {
                    dataFunctions.retrieveHeaderFromBuffer(ref packet, length, ref header, ref computed);
                    dataFunctions.updateChEnabledFromStatus(ref header, ref numOfChEnable, ref numOfFGEnable, ref enabled);
                    rate = header.sampling_frequency == 62 ? 62.5 : header.sampling_frequency;
                    headerSeen = true;
                }
                else if (headerSeen && numOfChEnable + numOfFGEnable > 0)
                {
                    dataFunctions.retrieveDataFromBuffer(ref packet, ref values, length, ref enabled,
                        ref numOfChEnable, ref numOfFGEnable, ref points, ref header);
                    for (int ch = 0; ch < 9; ch++)
                    {
                        if (!enabled[ch])
                            continue;
                        if (notch > 0 && filters[ch] == null)
                            filters[ch] = new Notch(notch, rate);
                        for (int j = 0; j < points; j++)
                        {
                            double v = filters[ch] != null ? filters[ch].Next(values[ch][j]) : values[ch][j];
                            count[ch]++;
                            sum[ch] += v;
                            sumSquares[ch] += v * v;
                        }
                    }
                }
            }
            if (!headerSeen)
                return false;

            using (StreamWriter sw = new StreamWriter(file + ".mt.txt"))
            {
                sw.WriteLine("% " + Path.GetFileName(file) + ", sampling frequency " + rate + " Hz, notch " + (notch > 0 ? notch + " Hz" : "off"));
                sw.WriteLine("% channel\tsamples\tmean\trms");
                for (int ch = 0; ch < 9; ch++)
                {
                    if (count[ch] > 0)
                    {
                        double mean = sum[ch] / count[ch];
                        sw.WriteLine((ch + 1) + "\t" + count[ch] + "\t" + mean.ToString("F3") + "\t" + Math.Sqrt(sumSquares[ch] / count[ch]).ToString("F3"));
                    }
                }
            }
            return true;
        }
    }
}
