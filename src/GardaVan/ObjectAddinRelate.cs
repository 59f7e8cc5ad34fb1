/*
 * Pairs an add-in name with a class name so that an object can be built by reflection.
 * CreateSubject scans the add-ins in the add-in tree for the first one whose Name matches. It then
 * creates the class from that add-in's last runtime assembly.
 */
using ICSharpCode.Core;

namespace GardaVan
{
    public class ObjectAddinRelate
    {
        private string addinType;
        private string addinName;
        private string className;

        public ObjectAddinRelate(string addinType,string addinName,string className)
        {
            AddinType = addinType;
            AddinName = addinName;
            ClassName = className;
        }

        public string AddinType
        {
            get { return addinType; }
            set { addinType = value; }
        }

        public string AddinName
        {
            get { return addinName; }
            set { addinName = value; }
        }

        public string ClassName
        {
            get { return className; }
            set { className = value; }
        }

        /// <summary>
        /// 创建对应的对象实例
        /// </summary>
        public IObjectSubject CreateSubject()
        {
            foreach(AddIn addin in AddInTree.AddIns)
            { 
                if(addin.Name == this.AddinName)
                {
                    System.Reflection.Assembly assembly = addin.Runtimes[addin.Runtimes.Count - 1].LoadedAssembly; 
                    // The result is null when the assembly has no type with this name.
                    object obj=  assembly.CreateInstance(this.ClassName);
                    // A created object that does not implement IObjectSubject also ends as null.
                    return obj as IObjectSubject;
                }
            }
            // Reached only when no add-in has a matching name.
            return null;
        }

    }
}
