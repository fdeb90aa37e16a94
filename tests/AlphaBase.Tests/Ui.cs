/*
 * Runs test actions on a single background STA thread that owns all forms, and points the
 * program's MIDI output and inputs at files in a fresh temp folder. Run queues an action for that
 * thread and blocks until it finishes. NewEditor builds and shows the editor, then discards its
 * startup output so TakeOut returns only bytes a test caused. FromSynth and FromKeybd drop bytes
 * into the input files. Messages and Answer close dialogs from a form timer while an action runs,
 * and Get and Call reach non-public members by reflection.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace AlphaJuno.Tests
{
    // Runs the program's forms on one UI thread, with the MIDI stand-in's files in a folder of their own
    static class Ui
    {
        /// <summary>
        /// Consumed in order by the one thread started in the static constructor, so every form is
        /// created and used on that thread.
        /// </summary>
        static readonly BlockingCollection<Action> Queue = new BlockingCollection<Action>();
        public static readonly string Dir = Path.Combine(Path.GetTempPath(), "alphabase-tests-" + Guid.NewGuid().ToString("N"));
        public static readonly string OutFile = Path.Combine(Dir, "out.bin");
        static readonly string SynthFile = Path.Combine(Dir, "synth.in");
        static readonly string KeybdFile = Path.Combine(Dir, "keybd.in");

        static Ui()
        {
            Directory.CreateDirectory(Dir);
            // The static constructor runs before any member of this class is used, so these
            // variables are set before a test can build an editor through NewEditor.
            Environment.SetEnvironmentVariable("ALPHABASE_MIDI_OUT", OutFile);
            Environment.SetEnvironmentVariable("ALPHABASE_MIDI_IN_SYNTH", SynthFile);
            Environment.SetEnvironmentVariable("ALPHABASE_MIDI_IN_KEYBD", KeybdFile);
            // GetConsumingEnumerable blocks while the queue is empty, so the loop never ends;
            // marking the thread background lets the process exit anyway.
            Thread thread = new Thread(() => { foreach (Action a in Queue.GetConsumingEnumerable()) a(); });
            thread.IsBackground = true;
            // Windows Forms needs a single-threaded apartment for forms and dialogs.
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
        }

        public static void Run(Action action)
        {
            Exception error = null;
            using (ManualResetEventSlim done = new ManualResetEventSlim())
            {
                // Setting done in finally releases the caller even when action throws. The
                // exception is passed back through the closure and rethrown on the caller's
                // thread, wrapped so the original stack trace survives as the inner exception.
                Queue.Add(() => { try { action(); } catch (Exception e) { error = e; } finally { done.Set(); } });
                done.Wait();
            }
            if (error != null)
                throw new TargetInvocationException(error);
        }

        // The program as Program.Main builds it, shown
        public static AlphaJunoEditor NewEditor()
        {
            // Cleared first so a new editor does not inherit entries left by an earlier one.
            Sysex.CCControls.Clear();
            AlphaJunoEditor ed = new AlphaJunoEditor();
            ed.Disposed += (s, e) =>
            {
                // as closing the program does: a device left started keeps Mono from exiting
                Sysex.MidiDisconnect();
                Sysex.CloseAlphaMidiIn();
                Sysex.CloseKeybdMidiIn();
            };
            ed.Show();
            // Pumping for 100 ms lets the shown form finish loading. TakeOut then discards
            // whatever it sent at startup.
            Pump(100);
            TakeOut();
            return ed;
        }

        public static void Pump(int ms)
        {
            // The do-while pumps at least once, even for 0 ms.
            DateTime end = DateTime.Now.AddMilliseconds(ms);
            do
            {
                Application.DoEvents();
                Thread.Sleep(5);
            } while (DateTime.Now < end);
        }

        // Pump until cond holds (at most 3 s)
        public static void PumpUntil(Func<bool> cond)
        {
            DateTime end = DateTime.Now.AddSeconds(3);
            // Returns quietly after 3 s even when cond is still false, so the caller must check
            // cond itself.
            while (!cond() && DateTime.Now < end)
                Pump(10);
        }

        // What the program has sent since the last call
        public static byte[] TakeOut()
        {
            // A missing file means nothing was sent. Deleting the file after reading starts the
            // next capture empty.
            if (!File.Exists(OutFile))
                return new byte[0];
            byte[] b = File.ReadAllBytes(OutFile);
            File.Delete(OutFile);
            return b;
        }

        public static void FromSynth(byte[] bytes)
        {
            Feed(SynthFile, bytes);
        }

        public static void FromKeybd(params byte[] bytes)
        {
            Feed(KeybdFile, bytes);
        }

        static void Feed(string file, byte[] bytes)
        {
            // Writing to .tmp and then moving it means a reader never sees a half-written file.
            // Move fails if the previous feed has not been taken yet.
            File.WriteAllBytes(file + ".tmp", bytes);
            File.Move(file + ".tmp", file);
        }

        // Runs action while every message box the program shows is read and closed; returns their texts
        public static List<string> Messages(Action action)
        {
            List<string> texts = new List<string>();
            using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer())
            {
                timer.Interval = 50;
                timer.Tick += (s, e) =>
                {
                    // The list is copied first because closing a form changes OpenForms. The timer
                    // ticks only while action runs a message loop on this thread, for example
                    // inside ShowDialog.
                    foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
                        if (f is DialogMessageBox && f.Visible)
                        {
                            texts.Add(Get<Label>(f, "lblMessage").Text);
                            f.DialogResult = DialogResult.OK;
                        }
                };
                timer.Start();
                action();
            }
            return texts;
        }

        // Runs action while each time dialog shows up, answer decides its result (null: keep it open)
        public static void Answer<T>(Action action, Func<T, DialogResult?> answer) where T : Form
        {
            using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer())
            {
                timer.Interval = 50;
                timer.Tick += (s, e) =>
                {
                    // Message boxes get OK here so they cannot block the dialog being answered.
                    foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
                        if (f is DialogMessageBox && f.Visible)
                            f.DialogResult = DialogResult.OK;
                        else if (f is T && f.Visible)
                        {
                            DialogResult? r = answer((T)f);
                            if (r != null)
                                f.DialogResult = r.Value;
                        }
                };
                timer.Start();
                action();
            }
        }

        // The unit sends dump once the receive dialog is up; Load is clicked as soon as it is enabled
        public static Func<DialogSysexReceive, DialogResult?> UnitSends(byte[] dump)
        {
            // Each returned function feeds the dump on its first tick only. Later ticks just poll
            // btnLoad.
            bool fed = false;
            return dlg =>
            {
                if (!fed)
                    FromSynth(dump);
                fed = true;
                return Get<Button>(dlg, "btnLoad").Enabled ? DialogResult.OK : (DialogResult?)null;
            };
        }

        public static T Get<T>(object o, string name)
        {
            // Walks up the base types because a non-public lookup does not return private fields
            // declared in a base class.
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
                if (f != null)
                    return (T)f.GetValue(o);
            }
            throw new MissingFieldException(o.GetType().Name, name);
        }

        public static object Call(object o, string name, params object[] args)
        {
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                MethodInfo m = t.GetMethod(name, BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
                if (m != null)
                    return m.Invoke(o, args);
            }
            throw new MissingMethodException(o.GetType().Name, name);
        }

        // Individual parameter message as the unit gets it: F0 41 36 ch 23 group 01 param value F7
        public static byte[] Ipr(int group, int param, int value)
        {
            // The values are only cast to byte, not limited to 7 bits, so a value of 128 or more
            // is sent unchanged.
            return new byte[] { 0xF0, 0x41, 0x36, Sysex.Chan, 0x23, (byte)group, 0x01, (byte)param, (byte)value, 0xF7 };
        }
    }
}
