namespace SmartEdit
{
    public partial class BottomPane
    {
        /// <summary>
        /// The older results pane is not joined in this version (RightPane is the results pane),
        /// so its designer layout is not here: only the container is created.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
    }
}
