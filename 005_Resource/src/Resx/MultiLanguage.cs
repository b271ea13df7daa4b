/*
 * Looks up a keyed string in an embedded Resource.Resx resource file, first via ResourceManager,
 * then by scanning the raw resource stream if that throws.
 */
using System;
using System.Reflection;
using System.Collections;
using System.Resources;

namespace Resource.Resx
{
    public static class MultiLanguage
    {
       // 指定字串檔名檔名即可取得對應值
       public static string GetString(string filename, string str)
       {
           // Only the key is checked here, not filename.
           if(string.IsNullOrEmpty(str)) throw new ArgumentNullException();

           var assembly = Assembly.GetExecutingAssembly();
           var resourceNames = assembly.GetManifestResourceNames();
           ResourceManager rm = new ResourceManager("Resource.Resx."+filename,assembly);

           try
           {
               // A missing key returns null here and skips the fallback.
               return rm.GetString(str);
           }
           catch
           {
               ResourceReader reader = new ResourceReader(
                   assembly.GetManifestResourceStream("Resource.Resx." + filename + ".resources")
                   );

               IDictionaryEnumerator dicEnum = reader.GetEnumerator();

               while (dicEnum.MoveNext())
               {
                   // Keys are compared with Equals, so matching is case-sensitive.
                   if (dicEnum.Key.Equals(str))
                   {
                       return dicEnum.Value.ToString();
                   }
               }
           }

            // Reached only when the fallback scan finds no matching key.
            return "";
       }

    }
}
