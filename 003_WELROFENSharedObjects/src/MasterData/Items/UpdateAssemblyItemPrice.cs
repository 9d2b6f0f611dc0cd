/*
 * Defines requests that recalculate assembly item prices, built on a shared base of nine option
 * flags, together with their responses. UpdateAllAssemblyItemPricesRequest adds a Step number and
 * gets back only the base response. UpdateCurrentAssemblyItemPriceRequest adds one Artikelnummer
 * and gets back an ItemCostPriceCalculation. Every option is a DataMember with a private backing
 * field.
 */
using System;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.MasterData.Items
{
    [DataContract]
    public class UpdateAssemblyItemPriceBaseRequest : Globals.Web.ServiceRequest
    {
        /// <summary>
        /// Only these two flags start true on a new instance; the other seven start false. The
        /// initializers apply to objects created with new, so a sender building the request that
        /// way must set these two to false explicitly to turn them off.
        /// </summary>
        private Boolean _AlleHauptlieferanten = true;
        private Boolean _FWPreiseBerechnen = true;
        private Boolean _EigeneProduktion;
        /// <summary>
        /// FWPreiseBerechnen, FWPreiseEntfernen and FWPreiseBelassen are independent booleans; this
        /// class does not keep them exclusive, so all three can be true at once.
        /// </summary>
        private Boolean _FWPreiseEntfernen;
        private Boolean _FWPreiseBelassen;
        private Boolean _MitVerkaufspreise;
        private Boolean _MitGewichtsberechnung;
        private Boolean _BezugskostenfaktorHalten;
        private Boolean _AuftragspositionenAktualisieren;

        [DataMember]
        public Boolean AlleHauptlieferanten
        {
            get { return _AlleHauptlieferanten; }
            set { _AlleHauptlieferanten = value; }
        }

        [DataMember]
        public Boolean EigeneProduktion
        {
            get { return _EigeneProduktion; }
            set { _EigeneProduktion = value; }
        }

        [DataMember]
        public Boolean FWPreiseBerechnen
        {
            get { return _FWPreiseBerechnen; }
            set { _FWPreiseBerechnen = value; }
        }

        [DataMember]
        public Boolean FWPreiseEntfernen
        {
            get { return _FWPreiseEntfernen; }
            set { _FWPreiseEntfernen = value; }
        }

        [DataMember]
        public Boolean FWPreiseBelassen
        {
            get { return _FWPreiseBelassen; }
            set { _FWPreiseBelassen = value; }
        }

        [DataMember]
        public Boolean MitVerkaufspreise
        {
            get { return _MitVerkaufspreise; }
            set { _MitVerkaufspreise = value; }
        }

        [DataMember]
        public Boolean MitGewichtsberechnung
        {
            get { return _MitGewichtsberechnung; }
            set { _MitGewichtsberechnung = value; }
        }

        [DataMember]
        public Boolean BezugskostenfaktorHalten
        {
            get { return _BezugskostenfaktorHalten; }
            set { _BezugskostenfaktorHalten = value; }
        }

        [DataMember]
        public Boolean AuftragspositionenAktualisieren
        {
            get { return _AuftragspositionenAktualisieren; }
            set { _AuftragspositionenAktualisieren = value; }
        }
    }

    [DataContract]
    public class UpdateAllAssemblyItemPricesRequest : UpdateAssemblyItemPriceBaseRequest
    {
        /// <summary>
        /// Step is 0 on a new instance and has no range check here.
        /// </summary>
        private int _Step;

        #region Public Properties

        [DataMember]
        public int Step
        {
            get { return _Step; }
            set { _Step = value; }
        }
	    #endregion
    }

    [DataContract]
    public class UpdateAllAssemblyItemPricesResponse : Globals.Web.ServiceResponse
    { }

    [DataContract]
    public class UpdateCurrentAssemblyItemPriceRequest : UpdateAssemblyItemPriceBaseRequest
    {
        /// <summary>
        /// Artikelnummer has no initializer, so it is null until set, unlike the empty-string
        /// default used in DocumentPosition.
        /// </summary>
        private string _Artikelnummer;

        #region Public Properties

        [DataMember]
        public string Artikelnummer
        {
            get { return _Artikelnummer; }
            set { _Artikelnummer = value; }
        }
        #endregion
    }

    [DataContract]
    public class UpdateCurrentAssemblyItemPriceResponse : Globals.Web.ServiceResponse
    {
        #region Public Properties
        [DataMember]
        public ItemCostPriceCalculation ItemCostPriceCalculation { get; set; }
        #endregion
    }
    
}
