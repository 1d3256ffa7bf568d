namespace Ellevia.GSharedUtilitiesNET
{
    /// <summary>
    /// Receives the shared manager from its parent instead of building its own connections.
    /// </summary>
    public interface ISelrolixObjectsHandler
    {
        /// <summary>
        /// Must be called by parent object of this ISelrolixObjectsHandler object.
        /// </summary>
        void SetManagerObject(IGCoreObjectsManager manager);
    }
}
