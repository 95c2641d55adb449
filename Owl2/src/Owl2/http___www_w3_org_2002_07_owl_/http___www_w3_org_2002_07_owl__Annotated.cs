namespace Owl2.http___www_w3_org_2002_07_owl_ {

    using Owl2.http___www_w3_org_2002_07_owl_;

    // Item: #schema.ImportType.*

    // Item: #schema.ImportType
    // Member: Owl2.http___www_w3_org_2002_07_owl_.ImportType.base {1} <fixed> [] 
    // Member: Owl2.http___www_w3_org_2002_07_owl_.ImportType.lang {1} <fixed> [] 
    // Member: Owl2.http___www_w3_org_2002_07_owl_.ImportType.space {1} <fixed> [] 
    // Member: Owl2.http___www_w3_org_2002_07_owl_.ImportType.Value {1} <maxOccurs=1> [] 
    // GenClass: Owl2.http___www_w3_org_2002_07_owl_.ImportType

}
