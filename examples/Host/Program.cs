/*
 * Starts a WPF application that puts an empty instrument into the plugin object, passes it to a
 * bootstrapper and shows that bootstrapper's control panel in a window.
 */
using System;
using System.Windows;
using CalroVex.InstrumentSupport;
using CalroVex.Mercury.General;

namespace Host
{
  public class Instrument : IMercuryInstrument { }

  public static class Program
  {
    /// <summary>
    /// WPF needs a single-threaded apartment on the UI thread.
    /// </summary>
    [STAThread]
    public static void Main()
    {
      var app = new Application();
      var plugin = new TriosMercuryCommonInstrument { TheMercuryInstrument = new Instrument() };
      var bootstrapper = new CalroVex.MercuryTgaBootstrapper.Bootstrapper(plugin);
      app.Run(new Window { Content = bootstrapper.ControlPanel });
    }
  }
}
