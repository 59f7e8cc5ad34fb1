/*
 * Keeps a process-wide table from module type to FlowContactAddin and turns a lookup into a live
 * IFlowContactMoudle. A module type must be registered before GetContactMoudle can find it.
 * Creation searches the loaded add-ins for the matching name and creates the named class from that
 * add-in's assembly by reflection.
 */
using System;
using System.Collections.Generic;
using ICSharpCode.Core;
using System.Reflection;

namespace GardaVan.FlowContact
{
    public class FlowContactService
    {
        public static Dictionary<string, FlowContactAddin> dcContactAddin = new Dictionary<string, FlowContactAddin>();

        /// <summary>
        /// 注册模块插件
        /// </summary>
        /// <param name="moudleType">模块类型</param>
        /// <param name="moudleClassName">模块接口</param>
        /// <param name="addinName">插件名</param>
        public static void RegisteContactMoudle(string moudleType, string moudleClassName,  string addinName)
        {
            FlowContactAddin contactAddin = new FlowContactAddin(
                moudleType, moudleClassName, addinName);
            // Registering a type again replaces the earlier entry, so the last registration wins
            // instead of Add throwing on a duplicate key.
            if (!dcContactAddin.ContainsKey(moudleType))
            {
                dcContactAddin.Add(moudleType, contactAddin);
            }
            else
            {
                dcContactAddin[moudleType] = contactAddin;
            }
        }

        public static IFlowContactMoudle GetContactMoudle(string type)
        {
            // An unknown type returns null, and each call for a known type builds a new instance.
            if (dcContactAddin.ContainsKey(type))
            {
                return CreateContactMoudle(dcContactAddin[type]);
            }
            return null;
        }

        private static IFlowContactMoudle CreateContactMoudle(FlowContactAddin contactAddin)
        {
            // The first add-in whose Name matches is used; if none matches, the method returns
            // null.
            foreach (AddIn addin in AddInTree.AddIns)
            {
                if (addin.Name == contactAddin.AddinName)
                {
                    //创建插件中实现的类 
                    int i = addin.Runtimes.Count - 1;
                    Assembly assembly =
                        addin.Runtimes[i].LoadedAssembly;
                    // The class name must be the full type name. CreateInstance returns null when
                    // the type is not found, and `as` gives null when the type does not implement
                    // IFlowContactMoudle, so both cases reach the caller as null.
                    Object obj = assembly.CreateInstance(contactAddin.MoudleClassName);
                    return obj as IFlowContactMoudle;
                }
            }
            return null;
        }
    }
}
