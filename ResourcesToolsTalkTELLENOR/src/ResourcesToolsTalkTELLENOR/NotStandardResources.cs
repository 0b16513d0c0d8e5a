/*
 * Looks up a resource by name, first under a key for the current UI culture, then under the plain
 * name, and returns "<?>" if neither exists.
 */
using System.Threading;

namespace ResourcesToolsTalkTELLENOR
{
    public static class NotStandardResources
        
    {
        public const string RESOURCE_NOT_FOUND = "<?>";

        public static string GetNotStandardResource(string parResourceName)
        {
            object objResource = null;
            // For example, "Save-As" under culture "de-DE" becomes "Save_As_de_DE".
            string resourceName = parResourceName.Replace("-", "_") + "_" + Thread.CurrentThread.CurrentUICulture.Name.ToString().Replace("-", "_");
            objResource = Resources.Resources.ResourceManager.GetObject(resourceName);
            if(objResource == null)
            {
                // The fallback uses the unchanged name, with its hyphens kept.
                objResource = Resources.Resources.ResourceManager.GetObject(parResourceName);
                if(objResource == null)
                {
                    // Callers get this marker instead of null.
                    objResource = RESOURCE_NOT_FOUND;
                }
            }
            return objResource.ToString();
        }

        public static System.Drawing.Bitmap PsetImage
        {
            get { return Resources.Resources.PsetImage; }
        }
        public static System.Drawing.Bitmap DeleteImage
        {
            get { return Resources.Resources.DeleteImage; }
        }

    
    }

}
