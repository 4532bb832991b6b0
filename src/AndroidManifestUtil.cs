using System.Xml;
using UnityEngine;
using System.IO;

public class AndroidManifestUtil
{
    /// <summary>
    /// The leading slash lets this append directly onto Application.dataPath.
    /// </summary>
    const string FilePath = "/Plugins/Android/AndroidManifest.xml";
    private XmlElement applicationElement;

    public AndroidManifestUtil()
    {

    }

    void Start()
    {
        XmlDocument xmlDoc = new XmlDocument();
        XmlReaderSettings settings = new XmlReaderSettings();
        // Comments must be dropped, because the loop below casts every child node to XmlElement
        // and a comment node would fail that cast.
        settings.IgnoreComments = true;//屏蔽注释
        xmlDoc.Load(XmlReader.Create(Application.dataPath + FilePath, settings));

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
    }

    public static void SetDebug()
    {
    }
    public static void SetRelease()
    {
    }
}
