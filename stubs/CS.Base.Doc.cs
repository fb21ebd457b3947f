// Stand-in for the host's CS.Base.Doc library (the host program is not in this repository):
// the host's folders, its activation check and its XML loader, as the plug-in calls them.
using System;
using System.IO;
using System.Xml.Serialization;

namespace CS.Base.Doc
{
    public enum CSFolder { BOARD, Work, Rescue, STRATEGY, CHALLENGE, Help }

    public static class CSF
    {
        /// <summary>
        /// The environment variable that names the host's root folder; the running program's
        /// folder when it is not set.
        /// </summary>
        const string RootVariable = "CSF_ROOT";

        public static bool bSuperTeam = false;

        public static string Get(CSFolder folder)
        {
            if (folder == CSFolder.Rescue)
                return Get(CSFolder.Work) + "Rescue/";
            string root = Environment.GetEnvironmentVariable(RootVariable);
            if (string.IsNullOrEmpty(root))
                root = AppDomain.CurrentDomain.BaseDirectory;
            return root.TrimEnd('/', '\\') + "/" + folder + "/";
        }

        public static string GetFullFile(string file, CSFolder folder)
        {
            return Path.IsPathRooted(file) ? file : Get(folder) + file;
        }

        public static void Init()
        {
            foreach (CSFolder folder in Enum.GetValues(typeof(CSFolder)))
                Directory.CreateDirectory(Get(folder));
        }

        /// <summary>
        /// The activation (licence) check. The stand-in has no licence server: it always refuses.
        /// </summary>
        public static bool IsActivated()
        {
            return false;
        }
    }

    public static class ObjectXMLSerializer<T> where T : class
    {
        public static T Load(string file)
        {
            using (FileStream stream = File.OpenRead(file))
                return (T)new XmlSerializer(typeof(T)).Deserialize(stream);
        }
    }
}
