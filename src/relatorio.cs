#pragma warning disable 1591

using System.Xml.Serialization;


[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
[XmlRootAttribute(Namespace="", IsNullable=false)]
public class relatorio {
    private ct_cabecalho cabecalhoField;
    private ct_dados[] dadosField;
    
    public ct_cabecalho cabecalho {
        get {
            return this.cabecalhoField;
        }
        set {
            this.cabecalhoField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("dados")]
    public ct_dados[] dados {
        get {
            return this.dadosField;
        }
        set {
            this.dadosField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class ct_cabecalho {
    private string nomeRelatorioField;
    
    private string administradoraField;
    
    private st_tipoExibicao tipoExibicaoField;
    
    private string nomeArquivoField;
    
    private string formularioField;
    
    private string logoBancoField;
    
    public string nomeRelatorio {
        get {
            return this.nomeRelatorioField;
        }
        set {
            this.nomeRelatorioField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
    public string administradora {
        get {
            return this.administradoraField;
        }
        set {
            this.administradoraField = value;
        }
    }
    
    public st_tipoExibicao tipoExibicao {
        get {
            return this.tipoExibicaoField;
        }
        set {
            this.tipoExibicaoField = value;
        }
    }
    
    public string nomeArquivo {
        get {
            return this.nomeArquivoField;
        }
        set {
            this.nomeArquivoField = value;
        }
    }
    
    public string formulario {
        get {
            return this.formularioField;
        }
        set {
            this.formularioField = value;
        }
    }
    
    public string logoBanco {
        get {
            return this.logoBancoField;
        }
        set {
            this.logoBancoField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
[System.SerializableAttribute()]
public enum st_tipoExibicao {
    
    [System.Xml.Serialization.XmlEnumAttribute("1")]
    Item1,
    
    [System.Xml.Serialization.XmlEnumAttribute("2")]
    Item2,
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class ct_dados {
    private string nomeCampoField;
    
    private string valorCampoField;
    
    public string nomeCampo {
        get {
            return this.nomeCampoField;
        }
        set {
            this.nomeCampoField = value;
        }
    }
    
    public string valorCampo {
        get {
            return this.valorCampoField;
        }
        set {
            this.valorCampoField = value;
        }
    }
}
            
#pragma warning restore 1591
