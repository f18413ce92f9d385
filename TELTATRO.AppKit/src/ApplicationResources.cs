/*
 * Gives the whole program one shared holder for its resource manager.
 */
namespace TELTATRO.AppKit {
  /// <summary>
  /// The resources the program shares.
  /// </summary>
  public class ApplicationResources {
    /// <summary>
    /// Built when the type initialises and then reused for every access to Shared.
    /// </summary>
    private static readonly ApplicationResources smShared = new ApplicationResources();
    /// <summary>
    /// A single manager, so every caller of Shared loads resources through the same instance.
    /// </summary>
    private readonly ResourcesManager mResourcesManager = new ResourcesManager();

    public static ApplicationResources Shared {
      get { return smShared; }
    }

    public ResourcesManager ResourcesManager {
      get { return mResourcesManager; }
    }
  }
}
