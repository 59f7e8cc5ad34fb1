/*
 * Describes one registered contact module with three strings: the module type it is registered
 * under, the class name to instantiate, and the name of the add-in whose assembly holds that
 * class. FlowContactService stores these by module type and later reads the add-in name and class
 * name to build an instance.
 */
namespace GardaVan.FlowContact
{
    public class FlowContactAddin
    {
        private string mvarAddinName;
        /// <summary>
        /// 插件名
        /// </summary>
        public string AddinName
        {
            get
            {
                return this.mvarAddinName;
            }
            set
            {
                this.mvarAddinName = value;
            }
        }

        private string mvarMoudleType;
        /// <summary>
        /// 模块类型
        /// </summary>
        public string MoudleType
        {
            get
            {
                return this.mvarMoudleType;
            }
            set
            {
                this.mvarMoudleType = value;
            }
        }

        private string mvarMoudleClassName;
        /// <summary>
        /// 接口类名
        /// </summary>
        public string MoudleClassName
        {
            get
            {
                return this.mvarMoudleClassName;
            }
            set
            {
                this.mvarMoudleClassName = value;
            }
        }

        /// <summary>
        /// Arguments come in the same order as RegisteContactMoudle's parameters, not the order of
        /// the properties, so callers must not swap them.
        /// </summary>
        public FlowContactAddin(string moudleType, string moudleClassName, string addinName)
        {
            this.AddinName = addinName;
            this.MoudleType = moudleType;
            this.MoudleClassName = moudleClassName;
        }
    }
}
