using System.Xml.Serialization;

namespace Meldania.Formats.UniProt
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.225")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://uniprot.org/uniprot")]
    public enum proteinExistenceTypeType {
        
        [System.Xml.Serialization.XmlEnumAttribute("evidence at protein level")]
        evidenceatproteinlevel,
        
        [System.Xml.Serialization.XmlEnumAttribute("evidence at transcript level")]
        evidenceattranscriptlevel,
        
        [System.Xml.Serialization.XmlEnumAttribute("inferred from homology")]
        inferredfromhomology,
        
        predicted,
        
        uncertain,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.225")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://uniprot.org/uniprot")]
    public enum entryDataset {
        
        [System.Xml.Serialization.XmlEnumAttribute("Swiss-Prot")]
        SwissProt,
        
        TrEMBL,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.225")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://uniprot.org/uniprot")]
    public enum statusTypeStatus {
        
        known,
        
        unknown,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.225")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://uniprot.org/uniprot")]
    public enum sequenceTypeFragment {
        
        single,
        
        multiple,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.225")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://uniprot.org/uniprot")]
    public enum organismNameTypeType {
        
        common,
        
        full,
        
        scientific,
        
        synonym,
        
        abbreviation,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.225")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://uniprot.org/uniprot")]
    public enum geneNameTypeType {
        
        primary,
        
        synonym,
        
        [System.Xml.Serialization.XmlEnumAttribute("ordered locus")]
        orderedlocus,
        
        ORF,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.225")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://uniprot.org/uniprot")]
    public enum geneLocationTypeType {
        
        apicoplast,
        
        chloroplast,
        
        [System.Xml.Serialization.XmlEnumAttribute("organellar chromatophore")]
        organellarchromatophore,
        
        cyanelle,
        
        hydrogenosome,
        
        mitochondrion,
        
        [System.Xml.Serialization.XmlEnumAttribute("non-photosynthetic plastid")]
        nonphotosyntheticplastid,
        
        nucleomorph,
        
        plasmid,
        
        plastid,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.225")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://uniprot.org/uniprot")]
    public enum commentTypeConflictType {
        
        frameshift,
        
        [System.Xml.Serialization.XmlEnumAttribute("erroneous initiation")]
        erroneousinitiation,
        
        [System.Xml.Serialization.XmlEnumAttribute("erroneous termination")]
        erroneoustermination,
        
        [System.Xml.Serialization.XmlEnumAttribute("erroneous gene model prediction")]
        erroneousgenemodelprediction,
        
        [System.Xml.Serialization.XmlEnumAttribute("erroneous translation")]
        erroneoustranslation,
        
        [System.Xml.Serialization.XmlEnumAttribute("miscellaneous discrepancy")]
        miscellaneousdiscrepancy,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.225")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://uniprot.org/uniprot")]
    public enum commentTypeConflictSequenceResource {
        
        [System.Xml.Serialization.XmlEnumAttribute("EMBL-CDS")]
        EMBLCDS,
        
        EMBL,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.225")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(IncludeInSchema=false, Namespace="http://uniprot.org/uniprot")]
    public enum ItemsChoiceType1 {
        
        begin,
        
        end,
        
        position,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.225")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://uniprot.org/uniprot")]
    public enum featureTypeStatus {
        
        [System.Xml.Serialization.XmlEnumAttribute("by similarity")]
        bysimilarity,
        
        probable,
        
        potential,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.225")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://uniprot.org/uniprot")]
    public enum evidencedStringTypeStatus {
        
        [System.Xml.Serialization.XmlEnumAttribute("by similarity")]
        bysimilarity,
        
        probable,
        
        potential,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.225")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://uniprot.org/uniprot")]
    public enum citationTypeType {
        
        book,
        
        [System.Xml.Serialization.XmlEnumAttribute("journal article")]
        journalarticle,
        
        [System.Xml.Serialization.XmlEnumAttribute("online journal article")]
        onlinejournalarticle,
        
        patent,
        
        submission,
        
        thesis,
        
        [System.Xml.Serialization.XmlEnumAttribute("unpublished observations")]
        unpublishedobservations,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.225")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://uniprot.org/uniprot")]
    public enum evidenceTypeCategory {
        
        curator,
        
        import,
        
        program,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.225")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(IncludeInSchema=false, Namespace="http://uniprot.org/uniprot")]
    public enum ItemsChoiceType {
        
        absorption,
        
        conflict,
        
        @event,
        
        experiments,
        
        interactant,
        
        isoform,
        
        kinetics,
        
        link,
        
        molecule,
        
        organismsDiffer,
        
        phDependence,
        
        redoxPotential,
        
        subcellularLocation,
        
        temperatureDependence,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.225")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://uniprot.org/uniprot")]
    public enum eventTypeType {
        
        [System.Xml.Serialization.XmlEnumAttribute("alternative splicing")]
        alternativesplicing,
        
        [System.Xml.Serialization.XmlEnumAttribute("alternative initiation")]
        alternativeinitiation,
        
        [System.Xml.Serialization.XmlEnumAttribute("alternative promoter")]
        alternativepromoter,
        
        [System.Xml.Serialization.XmlEnumAttribute("ribosomal frameshifting")]
        ribosomalframeshifting,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.225")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://uniprot.org/uniprot")]
    public enum commentTypeType {
        
        allergen,
        
        [System.Xml.Serialization.XmlEnumAttribute("alternative products")]
        alternativeproducts,
        
        biotechnology,
        
        [System.Xml.Serialization.XmlEnumAttribute("biophysicochemical properties")]
        biophysicochemicalproperties,
        
        [System.Xml.Serialization.XmlEnumAttribute("catalytic activity")]
        catalyticactivity,
        
        caution,
        
        cofactor,
        
        [System.Xml.Serialization.XmlEnumAttribute("developmental stage")]
        developmentalstage,
        
        disease,
        
        domain,
        
        [System.Xml.Serialization.XmlEnumAttribute("disruption phenotype")]
        disruptionphenotype,
        
        [System.Xml.Serialization.XmlEnumAttribute("enzyme regulation")]
        enzymeregulation,
        
        function,
        
        induction,
        
        miscellaneous,
        
        pathway,
        
        pharmaceutical,
        
        polymorphism,
        
        PTM,
        
        [System.Xml.Serialization.XmlEnumAttribute("RNA editing")]
        RNAediting,
        
        similarity,
        
        [System.Xml.Serialization.XmlEnumAttribute("subcellular location")]
        subcellularlocation,
        
        [System.Xml.Serialization.XmlEnumAttribute("sequence caution")]
        sequencecaution,
        
        subunit,
        
        [System.Xml.Serialization.XmlEnumAttribute("tissue specificity")]
        tissuespecificity,
        
        [System.Xml.Serialization.XmlEnumAttribute("toxic dose")]
        toxicdose,
        
        [System.Xml.Serialization.XmlEnumAttribute("online information")]
        onlineinformation,
        
        [System.Xml.Serialization.XmlEnumAttribute("mass spectrometry")]
        massspectrometry,
        
        interaction,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.225")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://uniprot.org/uniprot")]
    public enum isoformTypeSequenceType {
        
        [System.Xml.Serialization.XmlEnumAttribute("not described")]
        notdescribed,
        
        described,
        
        displayed,
        
        external,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.225")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://uniprot.org/uniprot")]
    public enum positionTypeStatus {
        
        certain,
        
        uncertain,
        
        [System.Xml.Serialization.XmlEnumAttribute("less than")]
        lessthan,
        
        [System.Xml.Serialization.XmlEnumAttribute("greater than")]
        greaterthan,
        
        unknown,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.225")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://uniprot.org/uniprot")]
    public enum featureTypeType {
        
        [System.Xml.Serialization.XmlEnumAttribute("active site")]
        activesite,
        
        [System.Xml.Serialization.XmlEnumAttribute("binding site")]
        bindingsite,
        
        [System.Xml.Serialization.XmlEnumAttribute("calcium-binding region")]
        calciumbindingregion,
        
        chain,
        
        [System.Xml.Serialization.XmlEnumAttribute("coiled-coil region")]
        coiledcoilregion,
        
        [System.Xml.Serialization.XmlEnumAttribute("compositionally biased region")]
        compositionallybiasedregion,
        
        [System.Xml.Serialization.XmlEnumAttribute("cross-link")]
        crosslink,
        
        [System.Xml.Serialization.XmlEnumAttribute("disulfide bond")]
        disulfidebond,
        
        [System.Xml.Serialization.XmlEnumAttribute("DNA-binding region")]
        DNAbindingregion,
        
        domain,
        
        [System.Xml.Serialization.XmlEnumAttribute("glycosylation site")]
        glycosylationsite,
        
        helix,
        
        [System.Xml.Serialization.XmlEnumAttribute("initiator methionine")]
        initiatormethionine,
        
        [System.Xml.Serialization.XmlEnumAttribute("lipid moiety-binding region")]
        lipidmoietybindingregion,
        
        [System.Xml.Serialization.XmlEnumAttribute("metal ion-binding site")]
        metalionbindingsite,
        
        [System.Xml.Serialization.XmlEnumAttribute("modified residue")]
        modifiedresidue,
        
        [System.Xml.Serialization.XmlEnumAttribute("mutagenesis site")]
        mutagenesissite,
        
        [System.Xml.Serialization.XmlEnumAttribute("non-consecutive residues")]
        nonconsecutiveresidues,
        
        [System.Xml.Serialization.XmlEnumAttribute("non-terminal residue")]
        nonterminalresidue,
        
        [System.Xml.Serialization.XmlEnumAttribute("nucleotide phosphate-binding region")]
        nucleotidephosphatebindingregion,
        
        peptide,
        
        propeptide,
        
        [System.Xml.Serialization.XmlEnumAttribute("region of interest")]
        regionofinterest,
        
        repeat,
        
        [System.Xml.Serialization.XmlEnumAttribute("non-standard amino acid")]
        nonstandardaminoacid,
        
        [System.Xml.Serialization.XmlEnumAttribute("sequence conflict")]
        sequenceconflict,
        
        [System.Xml.Serialization.XmlEnumAttribute("sequence variant")]
        sequencevariant,
        
        [System.Xml.Serialization.XmlEnumAttribute("short sequence motif")]
        shortsequencemotif,
        
        [System.Xml.Serialization.XmlEnumAttribute("signal peptide")]
        signalpeptide,
        
        site,
        
        [System.Xml.Serialization.XmlEnumAttribute("splice variant")]
        splicevariant,
        
        strand,
        
        [System.Xml.Serialization.XmlEnumAttribute("topological domain")]
        topologicaldomain,
        
        [System.Xml.Serialization.XmlEnumAttribute("transit peptide")]
        transitpeptide,
        
        [System.Xml.Serialization.XmlEnumAttribute("transmembrane region")]
        transmembraneregion,
        
        turn,
        
        [System.Xml.Serialization.XmlEnumAttribute("unsure residue")]
        unsureresidue,
        
        [System.Xml.Serialization.XmlEnumAttribute("zinc finger region")]
        zincfingerregion,
        
        [System.Xml.Serialization.XmlEnumAttribute("intramembrane region")]
        intramembraneregion,
    }
}
