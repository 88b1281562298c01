using AddinExpress.WD;
using Core.Engine;

namespace SmartEdit
{
    /// <summary>
    /// The base of SmartEdit's task panes: the results of the last scan that the pane shows, and
    /// the add-in module that opened it.
    /// </summary>
    public class BaseTaskPane : ADXWordTaskPane
    {
        public LocalObjects LocalObject { get; private set; }

        public DocumentScanner DocScanner { get { return LocalObject.DocScanner; } }

        public PunctuationValidator PunctuationObj { get { return LocalObject.PuncValidator; } }

        public AddinModule ParentModule { get { return AddinModule.CurrentInstance; } }

        public ProjectFiles ProjFiles { get { return ParentModule.ProjFiles; } }

        public EngineSettings Settings { get { return ParentModule.Settings; } }

        /// <summary>Set once the pane's controls have been rescaled for the screen's DPI.</summary>
        public bool DpiUpdated { get; set; }

        public void SetLocalObject(LocalObjects localObject)
        {
            LocalObject = localObject;
        }
    }
}
