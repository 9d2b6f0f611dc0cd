/*
 * Carries the data of one document position as a mutable object. The first group of properties
 * holds article master values: descriptions, units and their factors, tax and revenue codes, stock
 * and location, Einkaufspreis values, serial, batch and assembly flags, ten statistic fields, cost
 * centre and follow-up data. The second group holds position values: code, level, row, quantities,
 * list, net and total prices, discount and contribution margins. Each property reads and writes
 * its private backing field directly, except VerkaufsMengeneinheitenFaktor and
 * LieferMengeneinheitenFaktor, whose getters pass the stored value through Calculator.Faktor. No
 * setter validates its input or updates another property, so related values agree only if the
 * caller sets them together.
 */
using WELROFEN.Globals.Enumerations.MasterData.Items;
using WELROFEN.SmartMethods;
using WELROFEN.SmartMethods.TCSBConstants;

namespace WELROFEN.SharedObjects.MasterData.Items
{
    /// <summary>
    /// The field initializers set the state of a new instance. Every string starts empty.
    /// Preiseinheit, PreiseinheitCode, Lager, Lagerort, Preisklasse and both unit factors start at
    /// 1. ArtikelInx starts at NaN. All remaining numbers, flags and nullable values start at 0,
    /// false or null.
    /// </summary>
    public class DocumentPosition
    {
        #region Field Declarations
        private string _Artikelnummer = string.Empty;
        /// <summary>
        /// NaN marks an index that has not been set. NaN compares unequal to every value, including
        /// itself, so a check for it must use double.IsNaN and not ==.
        /// </summary>
        private double _ArtikelInx = double.NaN;
        private string _ArtikelArt = string.Empty;
        private string _Bezeichnung1 = string.Empty;
        private string _Bezeichnung2 = string.Empty;
        private string _Bezeichnung3 = string.Empty;
        private string _Benutzer1 = string.Empty;
        private string _Benutzer2 = string.Empty;
        private string _Benutzer3 = string.Empty;
        private string _Grafik1 = string.Empty;
        private string _Grafik2 = string.Empty;
        private string _Grafik3 = string.Empty;
        private bool _IstGesperrt;
        private string _LagerMengeneinheit = string.Empty;
        private string _VerkaufsMengeneinheit = string.Empty;
        private string _LieferMengeneinheit = string.Empty;
        /// <summary>
        /// Both factors are stored as given and default to 1. Outside the class they are seen only
        /// through Calculator.Faktor in the getters, so code here that needs the raw number must
        /// read the field.
        /// </summary>
        private double _VerkaufsMengeneinheitenFaktor = 1;
        private double _LieferMengeneinheitenFaktor = 1;
        private double _Preiseinheit = 1;
        /// <summary>
        /// Preiseinheit (double) and PreiseinheitCode (int) both start at 1 and are stored
        /// separately; setting one does not change the other.
        /// </summary>
        private int _PreiseinheitCode = 1;
        private int _Ustcode;
        private double _Ustsatz;
        private int _Erloescode;
        private double _Lager = 1;
        /// <summary>
        /// Nullable but initialised to 1, so HasValue is true on a new instance and null appears
        /// only when a caller assigns it.
        /// </summary>
        private double? _Lagerort = 1;
        private bool _LagerortZwingend;
        private double _EinkaufspreisLtPreisbasis;
        private double _EinkaufspreisLtPreisbasisProduktion;
        private double _EinkaufspreisSetartikel;
        /// <summary>
        /// The serial and batch flags are independent; IstSeriennummernpflichtigFuerVerkauf can be
        /// true while IstSeriennummernpflichtig is false.
        /// </summary>
        private bool _IstSeriennummernpflichtigFuerVerkauf;
        private bool _IstSeriennummernpflichtig;
        private bool _IstChargennummernpflichtig;
        private bool _IstSammelartikel;
        /// <summary>
        /// Null and 0 are different states for both Mindestdeckungsbeitrag values; nothing here
        /// compares them with the Deckungsbeitrag fields further down.
        /// </summary>
        private double? _MindestdeckungsbeitragProzent;
        private double? _MindestdeckungsbeitragAbsolut;
        /// <summary>
        /// Statistik1 to Statistik10 are free strings with no length or content check.
        /// </summary>
        private string _Statistik1 = string.Empty;
        private string _Statistik2 = string.Empty;
        private string _Statistik3 = string.Empty;
        private string _Statistik4 = string.Empty;
        private string _Statistik5 = string.Empty;
        private string _Statistik6 = string.Empty;
        private string _Statistik7 = string.Empty;
        private string _Statistik8 = string.Empty;
        private string _Statistik9 = string.Empty;
        private string _Statistik10 = string.Empty;
        private bool _IstRabattfaehig;
        private bool _IstSkontierfaehig;
        private bool _IstBonusfaehig;
        private string _Langtext = string.Empty;
        /// <summary>
        /// Kostenstellennummer is a nullable decimal while most numbers in this class are double,
        /// so mixing it with them needs an explicit cast.
        /// </summary>
        private decimal? _Kostenstellennummer;
        private string _Kostenstellenbezeichnung = string.Empty;
        private string _Aufwandskontonummer = string.Empty;

        /// <summary>
        /// The assembly and follow-up flags are independent of one another. For example,
        /// IstFolgeartikelZwingend can be true while HatFolgeartikel is false, and
        /// FolgeartikelMenge stays null unless it is set.
        /// </summary>
        private bool _IstBaugruppenartikel;
        private bool _IstProduktionsartikel;
        private bool _IstBaugruppeLagerfertigung;
        private bool _HatFolgeartikel;
        private bool _IstFolgeartikel;
        private bool _IstFolgeartikelZwingend;
        private bool _IstFolgeartikelHalten;
        private double? _FolgeartikelMenge;
        /// <summary>
        /// MaxRabatt is a nullable decimal while Rabatt is a double. Comparing them needs an
        /// explicit cast such as (decimal)Rabatt, which throws OverflowException when Rabatt is NaN
        /// or infinite.
        /// </summary>
        private decimal? _MaxRabatt;


        private string _Code = string.Empty;
        private string _Druckcode = string.Empty;
        private string _PosNr = string.Empty;
        private int _Ebene;
        private int _Zeilennummer;
        private bool _Zusatz;
        /// <summary>
        /// Menge, VkMenge and LiefMenge are stored independently; nothing here converts one into
        /// another with the unit factors, so each must be set explicitly.
        /// </summary>
        private double _Menge;
        private double _VkMenge;
        private double _LiefMenge;
        /// <summary>
        /// Each Exkl/Inkl price pair is stored separately and no setter applies Ustsatz, so
        /// changing ListenpreisExkl leaves ListenpreisInkl as it was.
        /// </summary>
        private double _ListenpreisExkl;
        private double _ListenpreisInkl;

        private double _Rabatt;
        private double _NettopreisExkl;
        /// <summary>
        /// Unlike NettopreisExkl this value is a nullable decimal that stays null until assigned.
        /// Copying it into NettopreisExkl needs a HasValue check and an explicit (double) cast.
        /// </summary>
        private decimal? _NettopreisExklPreisfindung;
        private double _NettopreisInkl;
        /// <summary>
        /// Totals are not computed from Menge and the net prices: with Menge 3 and NettopreisExkl
        /// 10, GesamtpreisExkl still reads 0 until a caller assigns 30.
        /// </summary>
        private double _GesamtpreisInkl;
        private double _GesamtpreisExkl;
        private double _DeckungsbeitragAbsolut;
        private double _DeckungsbeitragProzent;
        /// <summary>
        /// KondIndex is a nullable double that starts null, unlike ArtikelInx, which uses NaN for
        /// the unset case.
        /// </summary>
        private double? _KondIndex = null;

        /// <summary>
        /// Preisklasse starts at 1 and Verkaufspreis1 starts null; this class does not tie one to
        /// the other.
        /// </summary>
        private int _Preisklasse = 1;
        private decimal? _Verkaufspreis1 = null;

        private string _KundenArtikelnummer = string.Empty;

        #endregion

        #region Public Properties
        /// <summary>
        /// Setters accept null. The empty-string defaults therefore hold only until a caller
        /// assigns null, and code reading string properties should not assume they are non-null.
        /// </summary>
        public string Artikelnummer
        {
            get { return _Artikelnummer; }
            set { _Artikelnummer = value; }
        }

        public double ArtikelInx
        {
            get { return _ArtikelInx; }
            set { _ArtikelInx = value; }
        }


        public string ArtikelArt
        {
            get { return _ArtikelArt; }
            set { _ArtikelArt = value; }
        }

        public string Bezeichnung1
        {
            get { return _Bezeichnung1; }
            set { _Bezeichnung1 = value; }
        }

        public string Bezeichnung2
        {
            get { return _Bezeichnung2; }
            set { _Bezeichnung2 = value; }
        }

        public string Bezeichnung3
        {
            get { return _Bezeichnung3; }
            set { _Bezeichnung3 = value; }
        }

        public string Benutzer1
        {
            get { return _Benutzer1; }
            set { _Benutzer1 = value; }
        }

        public string Benutzer2
        {
            get { return _Benutzer2; }
            set { _Benutzer2 = value; }
        }

        public string Benutzer3
        {
            get { return _Benutzer3; }
            set { _Benutzer3 = value; }
        }

        public string Grafik1
        {
            get { return _Grafik1; }
            set { _Grafik1 = value; }
        }

        public string Grafik2
        {
            get { return _Grafik2; }
            set { _Grafik2 = value; }
        }

        public string Grafik3
        {
            get { return _Grafik3; }
            set { _Grafik3 = value; }
        }

        public bool IstGesperrt
        {
            get { return _IstGesperrt; }
            set { _IstGesperrt = value; }
        }

        public string LagerMengeneinheit
        {
            get { return _LagerMengeneinheit; }
            set { _LagerMengeneinheit = value; }
        }

        public string VerkaufsMengeneinheit
        {
            get { return _VerkaufsMengeneinheit; }
            set { _VerkaufsMengeneinheit = value; }
        }

        public string LieferMengeneinheit
        {
            get { return _LieferMengeneinheit; }
            set { _LieferMengeneinheit = value; }
        }

        public double VerkaufsMengeneinheitenFaktor
        {
            // Returns Calculator.Faktor applied to the stored value, not the value itself. The
            // setter stores whatever it receives, so a value written here may not read back
            // unchanged.
            get { return Calculator.Faktor(_VerkaufsMengeneinheitenFaktor); }
            set { _VerkaufsMengeneinheitenFaktor = value; }
        }

        public double LieferMengeneinheitenFaktor
        {
            // Uses the same Calculator.Faktor pass-through as VerkaufsMengeneinheitenFaktor,
            // applied to the stored LieferMengeneinheitenFaktor.
            get { return Calculator.Faktor(_LieferMengeneinheitenFaktor); }
            set { _LieferMengeneinheitenFaktor = value; }
        }

        public double Preiseinheit
        {
            get { return _Preiseinheit; }
            set { _Preiseinheit = value; }
        }

        public int PreiseinheitCode
        {
            get { return _PreiseinheitCode; }
            set { _PreiseinheitCode = value; }
        }

        public int Ustcode
        {
            get { return _Ustcode; }
            set { _Ustcode = value; }
        }

        public double Ustsatz
        {
            get { return _Ustsatz; }
            set { _Ustsatz = value; }
        }

        public int Erloescode
        {
            get { return _Erloescode; }
            set { _Erloescode = value; }
        }

        public double Lager
        {
            get { return _Lager; }
            set { _Lager = value; }
        }

        public double? Lagerort
        {
            get { return _Lagerort; }
            set { _Lagerort = value; }
        }

        public bool LagerortZwingend
        {
            get { return _LagerortZwingend; }
            set { _LagerortZwingend = value; }
        }

        public double EinkaufspreisLtPreisbasis
        {
            get { return _EinkaufspreisLtPreisbasis; }
            set { _EinkaufspreisLtPreisbasis = value; }
        }

        public double EinkaufspreisLtPreisbasisProduktion
        {
            get { return _EinkaufspreisLtPreisbasisProduktion; }
            set { _EinkaufspreisLtPreisbasisProduktion = value; }
        }

        public double EinkaufspreisSetartikel
        {
            get { return _EinkaufspreisSetartikel; }
            set { _EinkaufspreisSetartikel = value; }
        }

        public bool IstSeriennummernpflichtigFuerVerkauf
        {
            get { return _IstSeriennummernpflichtigFuerVerkauf; }
            set { _IstSeriennummernpflichtigFuerVerkauf = value; }
        }

        public bool IstSeriennummernpflichtig
        {
            get { return _IstSeriennummernpflichtig; }
            set { _IstSeriennummernpflichtig = value; }
        }

        public bool IstChargennummernpflichtig
        {
            get { return _IstChargennummernpflichtig; }
            set { _IstChargennummernpflichtig = value; }
        }

        public bool IstSammelartikel
        {
            get { return _IstSammelartikel; }
            set { _IstSammelartikel = value; }
        }

        public double? MindestdeckungsbeitragProzent
        {
            get { return _MindestdeckungsbeitragProzent; }
            set { _MindestdeckungsbeitragProzent = value; }
        }

        public double? MindestdeckungsbeitragAbsolut
        {
            get { return _MindestdeckungsbeitragAbsolut; }
            set { _MindestdeckungsbeitragAbsolut = value; }
        }

        public string Statistik1
        {
            get { return _Statistik1; }
            set { _Statistik1 = value; }
        }

        public string Statistik2
        {
            get { return _Statistik2; }
            set { _Statistik2 = value; }
        }

        public string Statistik3
        {
            get { return _Statistik3; }
            set { _Statistik3 = value; }
        }

        public string Statistik4
        {
            get { return _Statistik4; }
            set { _Statistik4 = value; }
        }

        public string Statistik5
        {
            get { return _Statistik5; }
            set { _Statistik5 = value; }
        }

        public string Statistik6
        {
            get { return _Statistik6; }
            set { _Statistik6 = value; }
        }

        public string Statistik7
        {
            get { return _Statistik7; }
            set { _Statistik7 = value; }
        }

        public string Statistik8
        {
            get { return _Statistik8; }
            set { _Statistik8 = value; }
        }

        public string Statistik9
        {
            get { return _Statistik9; }
            set { _Statistik9 = value; }
        }

        public string Statistik10
        {
            get { return _Statistik10; }
            set { _Statistik10 = value; }
        }

        public bool IstRabattfaehig
        {
            get { return _IstRabattfaehig; }
            set { _IstRabattfaehig = value; }
        }

        public bool IstSkontierfaehig
        {
            get { return _IstSkontierfaehig; }
            set { _IstSkontierfaehig = value; }
        }

        public bool IstBonusfaehig
        {
            get { return _IstBonusfaehig; }
            set { _IstBonusfaehig = value; }
        }

        public string Langtext
        {
            get { return _Langtext; }
            set { _Langtext = value; }
        }

        public decimal? Kostenstellennummer
        {
            get { return _Kostenstellennummer; }
            set { _Kostenstellennummer = value; }
        }

        public string Kostenstellenbezeichnung
        {
            get { return _Kostenstellenbezeichnung; }
            set { _Kostenstellenbezeichnung = value; }
        }

        public string Aufwandskontonummer
        {
            get { return _Aufwandskontonummer; }
            set { _Aufwandskontonummer = value; }
        }

        public bool IstBaugruppenartikel
        {
            get { return _IstBaugruppenartikel; }
            set { _IstBaugruppenartikel = value; }
        }

        public bool IstProduktionsartikel
        {
            get { return _IstProduktionsartikel; }
            set { _IstProduktionsartikel = value; }
        }

        public bool IstBaugruppeLagerfertigung
        {
            get { return _IstBaugruppeLagerfertigung; }
            set { _IstBaugruppeLagerfertigung = value; }
        }

        public bool HatFolgeartikel
        {
            get { return _HatFolgeartikel; }
            set { _HatFolgeartikel = value; }
        }
        public bool IstFolgeartikel
        {
            get { return _IstFolgeartikel; }
            set { _IstFolgeartikel = value; }
        }
        public bool IstFolgeartikelZwingend
        {
            get { return _IstFolgeartikelZwingend; }
            set { _IstFolgeartikelZwingend = value; }
        }
        public bool IstFolgeartikelHalten
        {
            get { return _IstFolgeartikelHalten; }
            set { _IstFolgeartikelHalten = value; }
        }
        public double? FolgeartikelMenge
        {
            get { return _FolgeartikelMenge; }
            set { _FolgeartikelMenge = value; }
        }

        public decimal? MaxRabatt
        {
            get { return _MaxRabatt; }
            set { _MaxRabatt = value; }
        }

        /// <summary>
        /// FollowUpItemIndex is a nullable long, whereas ArtikelInx is a double with NaN as its
        /// unset value. Moving a value between them needs a NaN check and an explicit cast.
        /// </summary>
        public long? FollowUpItemIndex { get; set; }

        /// <summary>
        /// Both are auto-properties without backing fields and are null on a new instance, whatever
        /// HatFolgeartikel and the other follow-up flags say.
        /// </summary>
        public FollowUpItemType? FollowUpItemType { get; set; }




        public string Code
        {
            get { return _Code; }
            set { _Code = value; }
        }

        public string Druckcode
        {
            get { return _Druckcode; }
            set { _Druckcode = value; }
        }

        public string PosNr
        {
            get { return _PosNr; }
            set { _PosNr = value; }
        }

        /// <summary>
        /// Ebene and Zeilennummer accept any int, including negative values, and both are 0 on a
        /// new instance.
        /// </summary>
        public int Ebene
        {
            get { return _Ebene; }
            set { _Ebene = value; }
        }

        public int Zeilennummer
        {
            get { return _Zeilennummer; }
            set { _Zeilennummer = value; }
        }

        public bool Zusatz
        {
            get { return _Zusatz; }
            set { _Zusatz = value; }
        }

        public double Menge
        {
            get { return _Menge; }
            set { _Menge = value; }
        }

        public double VkMenge
        {
            get { return _VkMenge; }
            set { _VkMenge = value; }
        }

        public double LiefMenge
        {
            get { return _LiefMenge; }
            set { _LiefMenge = value; }
        }

        public double ListenpreisExkl
        {
            get { return _ListenpreisExkl; }
            set { _ListenpreisExkl = value; }
        }

        public double ListenpreisInkl
        {
            get { return _ListenpreisInkl; }
            set { _ListenpreisInkl = value; }
        }

        /// <summary>
        /// Rabatt is not checked against MaxRabatt or IstRabattfaehig; any double, including NaN,
        /// is stored.
        /// </summary>
        public double Rabatt
        {
            get { return _Rabatt; }
            set { _Rabatt = value; }
        }

        public double NettopreisExkl
        {
            get { return _NettopreisExkl; }
            set { _NettopreisExkl = value; }
        }

        public decimal? NettopreisExklPreisfindung
        {
            get { return _NettopreisExklPreisfindung; }
            set { _NettopreisExklPreisfindung = value; }
        }

        public double NettopreisInkl
        {
            get { return _NettopreisInkl; }
            set { _NettopreisInkl = value; }
        }

        public double GesamtpreisInkl
        {
            get { return _GesamtpreisInkl; }
            set { _GesamtpreisInkl = value; }
        }

        public double GesamtpreisExkl
        {
            get { return _GesamtpreisExkl; }
            set { _GesamtpreisExkl = value; }
        }

        public double DeckungsbeitragAbsolut
        {
            get { return _DeckungsbeitragAbsolut; }
            set { _DeckungsbeitragAbsolut = value; }
        }

        /// <summary>
        /// DeckungsbeitragProzent is neither derived from DeckungsbeitragAbsolut or the prices nor
        /// compared with MindestdeckungsbeitragProzent; the caller sets it.
        /// </summary>
        public double DeckungsbeitragProzent
        {
            get { return _DeckungsbeitragProzent; }
            set { _DeckungsbeitragProzent = value; }
        }

        public double? KondIndex
        {
            get { return _KondIndex; }
            set { _KondIndex = value; }
        }

        public int Preisklasse
        {
            get { return _Preisklasse; }
            set { _Preisklasse = value; }
        }

        public decimal? Verkaufspreis1
        {
            get { return _Verkaufspreis1; }
            set { _Verkaufspreis1 = value; }
        }

        public string KundenArtikelnummer
        {
            get { return _KundenArtikelnummer; }
            set { _KundenArtikelnummer = value; }
        }
        #endregion

    }
}
