using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using RenraTro;
using Xunit;

namespace Tests
{
    public class SimulatorTests
    {
        /// <summary>An application that starts at Menu 1, whose first item leads to Form 1 with an
        /// Integer item of 2 to 4 digits and a Text item.</summary>
        static ZAC.ZACFile Application()
        {
            ZAC.ZACFile f = ApplicationFileTests.NewApplication(new ZAC(), Path.Combine(Repo.TempFolder(), "New File.GAB"));
            f.startup.start_form = 1;
            Encoding.ASCII.GetBytes("1.Count").CopyTo(f.menu[0].item[0].prompt, 0);
            f.menu[0].item[0].next = 1;
            Encoding.ASCII.GetBytes("Qty:").CopyTo(f.form[0].item[0].prompt, 0);
            f.form[0].item[0].data_type = ZAC.Data_Type_Integer;
            f.form[0].item[0].min = 2;
            f.form[0].item[0].max = 4;
            Encoding.ASCII.GetBytes("Note:").CopyTo(f.form[0].item[1].prompt, 0);
            f.form[0].item[1].data_type = ZAC.Data_Type_Text;
            f.form[0].item[1].max = 10;
            return f;
        }

        /// <summary>Presses a key of the simulated terminal and waits until the simulator has
        /// taken it.</summary>
        static void Press(frmSimulator sim, char key, int pauseMs = 0)
        {
            Pause(300);
            FieldInfo field = typeof(frmSimulator).GetField("key", BindingFlags.Instance | BindingFlags.NonPublic);
            field.SetValue(sim, key);
            Ui.WaitFor(() => (char)field.GetValue(sim) != key, 10000);
            Pause(pauseMs);
        }

        /// <summary>Lets the simulator's thread run, as time passes between a user's key presses.</summary>
        static void Pause(int ms)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (watch.ElapsedMilliseconds < ms) { System.Windows.Forms.Application.DoEvents(); Thread.Sleep(5); }
        }

        static string Value(frmSimulator sim, int item)
        {
            Array info = Ui.Get<Array>(sim, "dataInfo");
            object entry = info.GetValue(item);
            return (string)entry.GetType().GetField("text").GetValue(entry);
        }

        /// <summary>Ends the simulator thread, processing the drawings it may still wait for, so
        /// none of them reaches the window after it is disposed.</summary>
        static void Stop(frmSimulator sim)
        {
            typeof(frmSimulator).GetField("exitThread", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(sim, true);
            Thread thread = Ui.Get<Thread>(sim, "m_thread");
            Ui.WaitFor(() => !thread.IsAlive, 10000);
            sim.Dispose();
        }

        [Fact]
        public void MenuLeadsToTheFormWhoseItemsAreCheckedOnEnter()
        {
            Ui.Run(() =>
            {
                frmSimulator sim = new frmSimulator(Application(), ZAC.ENCODE_TYPE.DEFAULT);
                sim.Show();
                Pause(1000);
                Press(sim, '1');            // main menu: run the task, Menu 1
                Press(sim, '1');            // Menu 1, item 1: Form 1
                Press(sim, '5');
                Assert.Equal("5", Value(sim, 0));
                Press(sim, 'F');            // shorter than 2 digits: refused with the message
                Press(sim, 'E');            // the message waits for a key
                Press(sim, 'b');            // upper-case letters: refused in an Integer item
                Press(sim, '7', 1200);
                Press(sim, 'E');
                Assert.Equal("5", Value(sim, 0));
                Press(sim, 'b');
                Press(sim, 'b');            // back to digits
                Press(sim, '7');
                Assert.Equal("57", Value(sim, 0));
                Press(sim, 'F');
                Press(sim, 'b');            // upper-case letters for the Text item
                Press(sim, '2');
                Press(sim, '2');
                Press(sim, '3', 1200);      // B, then D from the next key's group
                Assert.Equal("BD", Value(sim, 1));
                Press(sim, 'F');
                Assert.Equal(1, Ui.Get<int>(sim, "record_count"));
                Stop(sim);
            });
        }
    

        [Fact]
        public void DigitOnTheSecondMenuPageChoosesItsItem()
        {
            Ui.Run(() =>
            {
                ZAC.ZACFile f = Application();
                for (int i = 0; i < 9; i++)
                {
                    Encoding.ASCII.GetBytes("Item " + (i + 1)).CopyTo(f.menu[0].item[i].prompt, 0);
                    f.menu[0].item[i].next = 1;
                }
                f.menu[0].item[8].next = 2;            // the first item of page 2 leads to Form 2
                Encoding.ASCII.GetBytes("Two:").CopyTo(f.form[1].item[0].prompt, 0);
                f.form[1].item[0].data_type = ZAC.Data_Type_Text;
                f.form[1].item[0].max = 10;
                frmSimulator sim = new frmSimulator(f, ZAC.ENCODE_TYPE.DEFAULT);
                sim.Show();
                Pause(1000);
                Press(sim, '1');
                for (int i = 0; i < 8; i++) Press(sim, 'R');
                Press(sim, '1');
                Array info = Ui.Get<Array>(sim, "dataInfo");
                object entry = info.GetValue(0);
                Assert.Equal("Two:", ((string)entry.GetType().GetField("line").GetValue(entry)).Trim());
                Stop(sim);
            });
        }
    }
}
