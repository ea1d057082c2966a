// The start: a short example that does the part of the host program that loads CA-seal plug-ins
// (which can't be had here). It lists the plug-in, shows its panel in a window, opens the PDF given
// first, prints its seal count and, given a second path, saves the PDF there.
using ICA;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace CAHost {
    static class Program {
        [STAThread]
        static void Main(string[] args) {
            ICAInterface ca = new ALVIRIO.CA();
            Image icon = ca.Icon;
            Console.WriteLine("{0} {1} {2} {3} icon {4}x{5}", ca.Id, ca.Name, ca.Extension, ca.Version, icon.Width, icon.Height);
            ca.Init();
            Form window = new Form { Text = ca.Name };
            window.Controls.Add(ca.Panel);
            ca.LoadDoc(args[0]);
            Console.WriteLine("seals: {0}", ca.GetSealCount());
            if (args.Length > 1) {
                Console.WriteLine("saved: {0}", ca.Save(args[1]));
            }
            Application.Run(window);
        }
    }
}
