/*
 * Adapts the shared Mercury bootstrapper to one instrument plugin. It registers the plugin's
 * instrument in the Unity container and merges modules from a XAML catalog into the base catalog.
 * It also resolves the control panel that serves as the shell, and the ControlPanel getter
 * attaches the region manager to it.
 */
using CalroVex.Mercury.General;
using CalroVex.InstrumentSupport;
using System.Windows.Controls;
using System.Windows;
using CalroVex.MercuryCommonBootstrapper;
using System.Windows.Markup;
using System;
using Prism.Modularity;
using Prism.Regions;
using Unity;


namespace CalroVex.MercuryTgaBootstrapper
{
  public class Bootstrapper : MercuryCommonBootstrapper.Bootstrapper
  {

    private TriosMercuryCommonInstrument _plugin;

    protected UserControl _theshell;
    public Bootstrapper(TriosMercuryCommonInstrument plugin)
    {
      this._plugin = plugin;
    }

   
    protected override void ConfigureContainer()
    {
      
      // Base registrations run first, then the plugin's instrument is added as the
      // IMercuryInstrument instance.
      base.ConfigureContainer();

      // Register Mercury instrument interface
      Container.RegisterInstance<IMercuryInstrument>(_plugin.TheMercuryInstrument);

    }

    public override UserControl ControlPanel
    {
      get
      {
        InitApp();
        RegionManager.SetRegionManager(_theshell, Container.Resolve<IRegionManager>());
        RegionManager.UpdateRegions();
        return _theshell;
      }
    }


    protected override IModuleCatalog CreateModuleCatalog()

    {

      var catalog = base.CreateModuleCatalog() as ModuleCatalog;

      // Loads the catalog that is a XAML resource in this assembly and copies each module into the
      // base catalog.
      var modulesCatalog = Application.LoadComponent(new Uri(@"/MercuryTgaBootstrapper;component/ModulesCatalog.xaml", UriKind.Relative)) as ModuleCatalog;



      foreach (var module in modulesCatalog.Modules)
      {

        catalog.AddModule(module);

      }

      return catalog;

    }


    protected override DependencyObject CreateShell()

    {

      InitApp();

      // Kept in _theshell so the ControlPanel getter returns this same instance.
      _theshell = Container.Resolve<MercuryCommonBootstrapper.ControlPanel>();



      return _theshell;
    }

  }
}
