/*
 * Plain data types shared through the plugin interfaces: the files and tags given to event
 * listeners, and the entries a plugin adds to the main menu.
 */
using System;

namespace TaggerApi
{
    public class file
    {
        public string path;
        public string machineName;
        public bool isDir;
        public int idOrganization;
    }

    public class tag
    {
        public string name;
        public int idOwner;
    }

    public class MenuItem
    {
        public string Name { get; set; }
        public string Tooltip { get; set; }
        public string Parent { get; set; }
        public Action onItemClicked { get; set; }
    }
}
