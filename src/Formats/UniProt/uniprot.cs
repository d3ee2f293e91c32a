using System;
using System.IO;
using System.Xml;
using System.Xml.Serialization;

namespace Meldania.Formats.UniProt
{
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.225")]
[System.SerializableAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://uniprot.org/uniprot")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://uniprot.org/uniprot", IsNullable=false)]
public class uniprot {
    
    private entry[] entryField;
    
    private string copyrightField;
    
    private static XmlSerializer serializer;
    
    [System.Xml.Serialization.XmlElementAttribute("entry", Order=0)]
    public entry[] entry {
        get {
            return this.entryField;
        }
        set {
            this.entryField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=1)]
    public string copyright {
        get {
            return this.copyrightField;
        }
        set {
            this.copyrightField = value;
        }
    }
    
    private static XmlSerializer Serializer {
        get {
            if ((serializer == null)) {
                serializer = new XmlSerializer(typeof(uniprot));
            }
            return serializer;
        }
    }
    
    public virtual string Serialize() {
        using (MemoryStream memoryStream = new MemoryStream()) {
            Serializer.Serialize(memoryStream, this);
            memoryStream.Seek(0, SeekOrigin.Begin);
            using (StreamReader streamReader = new StreamReader(memoryStream)) {
                return streamReader.ReadToEnd();
            }
        }
    }
    
    public static bool Deserialize(string xml, out uniprot obj, out Exception exception) {
        exception = null;
        obj = null;
        try {
            obj = Deserialize(xml);
            return true;
        }
        catch (Exception ex) {
            exception = ex;
            return false;
        }
    }
    
    public static bool Deserialize(string xml, out uniprot obj) {
        Exception exception = null;
        return Deserialize(xml, out obj, out exception);
    }
    
    public static uniprot Deserialize(string xml) {
        using (StringReader stringReader = new StringReader(xml)) {
            return ((uniprot)(Serializer.Deserialize(XmlReader.Create(stringReader))));
        }
    }
    
    public virtual bool SaveToFile(string fileName, out Exception exception) {
        exception = null;
        try {
            SaveToFile(fileName);
            return true;
        }
        catch (Exception ex) {
            exception = ex;
            return false;
        }
    }
    
    public virtual void SaveToFile(string fileName) {
        string xmlString = Serialize();
        FileInfo xmlFile = new FileInfo(fileName);
        using (StreamWriter streamWriter = xmlFile.CreateText()) {
            streamWriter.WriteLine(xmlString);
            streamWriter.Close();
        }
    }
    
    public static bool LoadFromFile(string fileName, out uniprot obj, out Exception exception) {
        exception = null;
        obj = null;
        try {
            obj = LoadFromFile(fileName);
            return true;
        }
        catch (Exception ex) {
            exception = ex;
            return false;
        }
    }
    
    public static bool LoadFromFile(string fileName, out uniprot obj) {
        Exception exception = null;
        return LoadFromFile(fileName, out obj, out exception);
    }
    
    public static uniprot LoadFromFile(string fileName) {
        using (FileStream file = new FileStream(fileName, FileMode.Open, FileAccess.Read)) {
            using (StreamReader sr = new StreamReader(file)) {
                string xmlString = sr.ReadToEnd();
                sr.Close();
                file.Close();
                return Deserialize(xmlString);
            }
        }
    }
    
    public virtual uniprot Clone() {
        return ((uniprot)(this.MemberwiseClone()));
    }
}
}
