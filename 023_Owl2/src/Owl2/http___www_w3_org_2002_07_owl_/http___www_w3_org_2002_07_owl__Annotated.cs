namespace Owl2.http___www_w3_org_2002_07_owl_ {

    using schemas.XmlSoap.org.soap.envelope;
    using schemas.XmlSoap.org.wsdl;
    using schemas.XmlSoap.org.wsdl.soap;
    using schemas.XmlSoap.org.ws._2004._08.addressing;
    using schemas.datacontract._2004._07.www_w3_org._2002._07.owl;
    using Owl2.http___www_w3_org_2002_07_owl_;
    using schemas.xmlsoap.org.ws._2004._09.mex;

    // Item: #schema.ImportType.*

    // Item: #schema.ImportType
    // Member: Owl2.http___www_w3_org_2002_07_owl_.ImportType.base {1} <fixed> [] 
    // Member: Owl2.http___www_w3_org_2002_07_owl_.ImportType.lang {1} <fixed> [] 
    // Member: Owl2.http___www_w3_org_2002_07_owl_.ImportType.space {1} <fixed> [] 
    // Member: Owl2.http___www_w3_org_2002_07_owl_.ImportType.Value {1} <maxOccurs=1> [] 
    // GenClass: Owl2.http___www_w3_org_2002_07_owl_.ImportType

}
