using System.IO;
using Core.Engine;

namespace Core.Common.Helpers
{
    public static class SetupHelper
    {
        /// <summary>
        /// Prepares what the Pro edition keeps besides the settings: the projects folder and the
        /// Pro settings file.
        /// </summary>
        public static void SetupSmartEditPro(EngineSettings settings)
        {
            Directory.CreateDirectory(SmartEditProProjectsList.Folder);
            settings.SmartEditProSettings.Save();
        }
    }
}
