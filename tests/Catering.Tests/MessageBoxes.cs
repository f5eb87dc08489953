using System;
using System.Linq;
using System.Windows.Forms;

namespace Catering.Tests
{
    /// <summary>
    /// Runs a call that may show message boxes, and closes each box as a user's OK does.
    /// </summary>
    public static class MessageBoxes
    {
        // The number of boxes closed.
        public static int Closed(Action call)
        {
            int closed = 0;
            using (Timer timer = new Timer { Interval = 100 })
            {
                timer.Tick += delegate
                {
                    foreach (Form box in Application.OpenForms.Cast<Form>().ToArray())
                    {
                        box.Close();
                        closed++;
                    }
                };
                timer.Start();
                call();
            }
            return closed;
        }
    }
}
