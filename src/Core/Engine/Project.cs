namespace Core.Engine
{
    /// <summary>
    /// A Pro project: a named folder in the settings folder holding the project's own exclusion
    /// lists and monitored words, in files named as the global ones.
    /// </summary>
    public class Project
    {
        public string Name { get; }

        public string Folder
        {
            get { return SmartEditProProjectsList.Folder + Name + @"\"; }
        }

        public Project(string name)
        {
            Name = name;
        }
    }
}
