using System.Xml.Serialization;

namespace Meldania.Formats.UniProt
{
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.225")]
[System.SerializableAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://uniprot.org/uniprot")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://uniprot.org/uniprot", IsNullable=false)]
public class entry {
    
    private string[] accessionField;
    
    private featureType[] featureField;
    
    private sequenceType sequenceField;
    
    [System.Xml.Serialization.XmlElementAttribute("accession")]
    public string[] accession {
        get {
            return this.accessionField;
        }
        set {
            this.accessionField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("feature")]
    public featureType[] feature {
        get {
            return this.featureField;
        }
        set {
            this.featureField = value;
        }
    }
    
    public sequenceType sequence {
        get {
            return this.sequenceField;
        }
        set {
            this.sequenceField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.225")]
[System.SerializableAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://uniprot.org/uniprot")]
public class featureType {
    
    private locationType locationField;
    
    private featureTypeType typeField;
    
    public locationType location {
        get {
            return this.locationField;
        }
        set {
            this.locationField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public featureTypeType type {
        get {
            return this.typeField;
        }
        set {
            this.typeField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.225")]
[System.SerializableAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://uniprot.org/uniprot")]
public class locationType {
    
    private positionType[] itemsField;
    
    private ItemsChoiceType1[] itemsElementNameField;
    
    [System.Xml.Serialization.XmlElementAttribute("begin", typeof(positionType))]
    [System.Xml.Serialization.XmlElementAttribute("end", typeof(positionType))]
    [System.Xml.Serialization.XmlElementAttribute("position", typeof(positionType))]
    [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemsElementName")]
    public positionType[] Items {
        get {
            return this.itemsField;
        }
        set {
            this.itemsField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("ItemsElementName")]
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public ItemsChoiceType1[] ItemsElementName {
        get {
            return this.itemsElementNameField;
        }
        set {
            this.itemsElementNameField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.225")]
[System.SerializableAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://uniprot.org/uniprot")]
public class positionType {
    
    private ulong positionField;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public ulong position {
        get {
            return this.positionField;
        }
        set {
            this.positionField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.225")]
[System.SerializableAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://uniprot.org/uniprot")]
public class sequenceType {
    
    private string valueField;
    
    [System.Xml.Serialization.XmlTextAttribute()]
    public string Value {
        get {
            return this.valueField;
        }
        set {
            this.valueField = value;
        }
    }
}
}
