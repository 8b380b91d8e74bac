namespace JalvoRio
{
    /// <summary>
    /// Plug-ins implement this to be initialized and uninitialized; neither call takes arguments.
    /// </summary>
    public interface IIxbeRelPlugin
    {
        /// <summary>
        /// Plugin is being initialized
        /// </summary>
        void InitPlugin();
        /// <summary>
        /// Plugin is being uninitialized
        /// </summary>
        void UninitPlugin();
    }
}
