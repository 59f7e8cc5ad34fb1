/*
 * Maps object type strings to ObjectAddinRelate entries, which create subjects on request. The
 * static constructor seeds the table with one entry. Object references are passed around as
 * "type$$guid" strings, which GetObjectInfo builds and GetObjectTypeAndGuid splits back apart.
 */
using System;
using System.Collections.Generic;
using ICSharpCode.Core;

namespace GardaVan
{
    public class ObjectCenter
    {
        public static Dictionary<string, ObjectAddinRelate> dcObjectAddin;

        static ObjectCenter()
        {
            dcObjectAddin = new Dictionary<string, ObjectAddinRelate>();
            ObjectAddinRelate objectAddin = new ObjectAddinRelate("事", "思维导图", "EvraroMindMap.TransObjectThing");
            // The entry is keyed by its AddinType, which CreateObject's type argument must match
            // exactly.
            dcObjectAddin.Add(objectAddin.AddinType, objectAddin);
        }

        public static IObjectSubject CreateObject(string type)
        {
            if (dcObjectAddin.ContainsKey(type))
            {
                return dcObjectAddin[type].CreateSubject();
            }
            return null;
        }

        public static string GetObjectInfo(string type, string guid)
        {
            return type + "$$" + guid;
        }

        public static void GetObjectTypeAndGuid(string objectInfo, out string type, out string guid)
        {
            // For example, "事$$abc" yields type "事" and guid "abc". Because empty parts are
            // dropped, an input with no guid gives only one element, and reading s[1] then throws
            // IndexOutOfRangeException.
            string[] s = objectInfo.Split(new string[] { "$$" }, StringSplitOptions.RemoveEmptyEntries);
            type = s[0];
            guid = s[1];
        }
    }
}
