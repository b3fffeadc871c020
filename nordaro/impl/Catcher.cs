/*
 * Polls the native library on each Update and turns its scene value and exit flag into callbacks.
 * OnSceneChanged fires only when the native scene differs from the stored Scene, which Core seeds
 * during Init.
 */
namespace nordaro.impl
{
    public class Catcher
    {
        public delegate void OnSceneChangedHandler(utilDownloadui.Catcher.Scene scene);
        public delegate void OnExitNeededHandler();

        private OnSceneChangedHandler onSceneChanged;
        private OnExitNeededHandler onExitNeeded;
        public utilDownloadui.Catcher.Scene Scene { get; set; }

        public Catcher() { }

        public OnSceneChangedHandler OnSceneChanged
        {
            get { return onSceneChanged; }
            set { onSceneChanged = value; }
        }

        public OnExitNeededHandler OnExitNeeded
        {
            get { return onExitNeeded; }
            set { onExitNeeded = value; }
        }

        public void Update()
        {
            utilDownloadui.Catcher.Scene gotScene;

            gotScene = utilDownloadui.Catcher.GetScene();
            if ((Scene != gotScene) && (onSceneChanged != null)) {
                onSceneChanged(gotScene);
            }
            // Stored even with no handler attached, so a handler attached later sees only later
            // changes.
            Scene = gotScene;

            // Not edge-triggered: onExitNeeded runs on every Update while the native flag stays
            // true.
            if (utilDownloadui.Catcher.ExitNeeded() && (onExitNeeded != null)) {
                onExitNeeded();
            }
        }
    }
}
