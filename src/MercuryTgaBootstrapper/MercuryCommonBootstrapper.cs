/*
 * Base for bootstrappers that set up a Unity container and a WPF shell; InitApp registers a module
 * catalog, lets subclasses add their registrations, then builds the shell.
 */
using System.Windows;
using System.Windows.Controls;
using Prism.Modularity;
using Prism.Regions;
using Unity;

namespace CalroVex.MercuryCommonBootstrapper
{
  public abstract class Bootstrapper
  {
    private bool _started;

    protected IUnityContainer Container { get; } = new UnityContainer();

    public abstract UserControl ControlPanel { get; }

    protected void InitApp()
    {
      // Later calls return here, so registration and shell creation happen once per instance.
      if (_started)
      {
        return;
      }
      _started = true;
      // The catalog goes in first, so it is already in the container when ConfigureContainer and
      // CreateShell run.
      Container.RegisterInstance(CreateModuleCatalog());
      ConfigureContainer();
      CreateShell();
    }

    protected virtual void ConfigureContainer()
    {
      Container.RegisterSingleton<IRegionManager, RegionManager>();
    }

    protected virtual IModuleCatalog CreateModuleCatalog()
    {
      return new ModuleCatalog();
    }

    protected abstract DependencyObject CreateShell();
  }

  public class ControlPanel : UserControl
  {
  }
}
