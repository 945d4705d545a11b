// Stand-in for Prism and for the TRIOS plugin and its instrument, which are not served here.
using System.Collections.Generic;
using System.Windows;
using CalroVex.Mercury.General;

namespace Prism.Modularity
{
  public interface IModuleCatalog { }

  public class ModuleCatalog : IModuleCatalog
  {
    public List<object> Modules { get; } = new List<object>();

    public void AddModule(object module) => Modules.Add(module);
  }
}

namespace Prism.Regions
{
  public interface IRegionManager { }

  public class RegionManager : IRegionManager
  {
    /// <summary>
    /// Does nothing in this stub, unlike Prism, which attaches the region manager to the target.
    /// </summary>
    public static void SetRegionManager(DependencyObject target, IRegionManager regionManager) { }

    public static void UpdateRegions() { }
  }
}

namespace CalroVex.Mercury.General
{
  public interface IMercuryInstrument { }
}

namespace CalroVex.InstrumentSupport
{
  public class TriosMercuryCommonInstrument
  {
    public IMercuryInstrument TheMercuryInstrument { get; set; }
  }
}
