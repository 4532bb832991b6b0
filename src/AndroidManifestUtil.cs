/*
 * Edits the project's Android manifest in place: the constructor loads the file under
 * Application.dataPath, and ResetNodeValue sets one android-namespaced attribute on an
 * XPath-selected node and saves the file; SetDebug and SetRelease use it to toggle debuggable on
 * the application element.
 */
using System.Xml;
using UnityEngine;

public class AndroidManifestUtil
{
    const string FilePath = "/Plugins/Android/AndroidManifest.xml";
    private XmlElement applicationElement;
    private XmlDocument xmlDoc;

    public AndroidManifestUtil()
    {
        Start();
    }

    void Start()
    {
        xmlDoc = new XmlDocument();
        XmlReaderSettings settings = new XmlReaderSettings();
        // Without this, comment nodes would sit among manifest's children, and the foreach below
        // casts each child to XmlElement.
        settings.IgnoreComments = true;//屏蔽注释
        using (XmlReader reader = XmlReader.Create(Application.dataPath + FilePath, settings)) xmlDoc.Load(reader);

        XmlNodeList nodelist = xmlDoc.SelectSingleNode("manifest").ChildNodes;
        foreach (XmlElement xe in nodelist)        //遍历根节点下所有子节点
        {
            if (xe.Name.Equals("application"))
            {
                applicationElement = xe;
                break;
            }
        }
    }

    public static void ResetNodeValue(string nodePath, string attribute, string value)
    {
        // Each call reloads the file from disk.
        AndroidManifestUtil util = new AndroidManifestUtil();
        ((XmlElement)util.xmlDoc.SelectSingleNode(nodePath)).SetAttribute(attribute, "http://schemas.android.com/apk/res/android", value);
        util.xmlDoc.Save(Application.dataPath + FilePath);
    }

    public static void SetDebug()
    {
        ResetNodeValue("manifest/application", "debuggable", "true");
    }
    public static void SetRelease()
    {
        ResetNodeValue("manifest/application", "debuggable", "false");
    }
}
