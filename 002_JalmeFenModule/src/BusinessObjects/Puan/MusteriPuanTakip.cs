/*
 * Defines an XPO-stored customer points entry. Each entry ties a customer, a timestamp and a
 * HareketTipi to Puan and KalanPuan values. It can also carry a receipt number, stock item, brand,
 * quantity, line amount and three notes. Every property is backed by a private field and set
 * through SetPropertyValue, so each change raises a notification and marks the object modified.
 * The class sits under the Müşteri navigation group and is offered to dashboards and reports.
 */
using System;
using DevExpress.Persistent.Validation;
using DevExpress.Xpo;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Model;
using DevExpress.Persistent.BaseImpl;
using DevExpress.Persistent.Base;
using JalmeFen.Module.BusinessObjects.Definitions;
using JalmeFen.Module.BusinessObjects.Enums;

namespace JalmeFen.Module.BusinessObjects.Puan
{
    [XafDisplayName("Müşteri Puan Takip")]
    [XafDefaultProperty("Musteri")]
    [ImageName("Tools")]
    [NavigationItem("Müşteri")]
    [VisibleInDashboards(true)]
    [VisibleInReports(true)]
    public class MusteriPuanTakip : XPLiteObject
    {
        int mbtId;

        /// <summary>
        /// The database assigns this integer key on insert, so MbtId reads 0 on a new object until
        /// it is saved.
        /// </summary>
        [Persistent("MbtId")]
        [KeyAttribute(AutoGenerate = true)]
        public int MbtId
        {
            get { return mbtId; }
            // The string passed to SetPropertyValue must match the property name, or notifications
            // report the wrong member. Rename both together.
            set { SetPropertyValue("MbtId", ref mbtId, value); }
        }

        JalmeFen.Module.BusinessObjects.Definitions.Musteri musteri;

        /// <summary>
        /// Stored as the Musteri key in column Musteri_kodu. NoForeignKey keeps XPO from adding a
        /// database constraint for it.
        /// </summary>
        [XafDisplayName("Musteri")]
        [Persistent("Musteri_kodu")]
        [NoForeignKey]
        public JalmeFen.Module.BusinessObjects.Definitions.Musteri Musteri
        {
            get { return musteri; }
            set { SetPropertyValue<JalmeFen.Module.BusinessObjects.Definitions.Musteri>("Musteri", ref musteri, value); }
        }

        DateTime tarih;

        [XafDisplayName("Tarih")]
        [ModelDefault("EditMask", "dd.MM.yyyy HH:mm:ss")]
        [ModelDefault("DisplayFormat", "dd.MM.yyyy HH:mm:ss")]
        [RuleRequiredField]
        public DateTime Tarih
        {
            get { return tarih; }
            set { SetPropertyValue("Tarih", ref tarih, value); }
        }

        HareketTipi hareketTipi;

        [XafDisplayName("Hareket Tipi")]
        [Persistent("HareketTipiID")]
        public HareketTipi HareketTipi
        {
            get { return hareketTipi; }
            set { SetPropertyValue<HareketTipi>("HareketTipi", ref hareketTipi, value); }
        }

        double puan;

        /// <summary>
        /// ImmediatePostData writes each edit to the object as soon as the editor changes, so
        /// anything reacting to Puan sees the new value before the user leaves the field. n4 shows
        /// four decimals.
        /// </summary>
        [ImmediatePostData()]
        [XafDisplayName("Puan")]
        [ModelDefault("DisplayFormat", "n4")]
        [ModelDefault("EditMask", "n4")]
        public double Puan
        {
            get { return puan; }
            set { SetPropertyValue("Puan", ref puan, value); }
        }

        double kalanPuan;

        /// <summary>
        /// Nothing in this class derives KalanPuan from Puan or updates it when Puan changes.
        /// </summary>
        [ImmediatePostData()]
        [XafDisplayName("Kalan Puan")]
        [ModelDefault("DisplayFormat", "n4")]
        [ModelDefault("EditMask", "n4")]
        public double KalanPuan
        {
            get { return kalanPuan; }
            set { SetPropertyValue("KalanPuan", ref kalanPuan, value); }
        }


        string fisNo;

        [Size(255)]
        [XafDisplayName("Fiş Numarası")]
        public string FisNo
        {
            get { return fisNo; }
            set { SetPropertyValue("FisNo", ref fisNo, value); }
        }

        JalmeFen.Module.BusinessObjects.Definitions.Stok stok;

        /// <summary>
        /// Stok and Marka work like Musteri: their keys are stored in Stok_kodu and Marka_kodu,
        /// with no foreign-key constraint.
        /// </summary>
        [XafDisplayName("Stok Kodu")]
        [Persistent("Stok_kodu")]
        [NoForeignKey]
        public JalmeFen.Module.BusinessObjects.Definitions.Stok Stok
        {
            get { return stok; }
            set { SetPropertyValue<JalmeFen.Module.BusinessObjects.Definitions.Stok>("Stok", ref stok, value); }
        }

        JalmeFen.Module.BusinessObjects.Definitions.Marka marka;

        [XafDisplayName("Marka Kodu")]
        [Persistent("Marka_kodu")]
        [NoForeignKey]
        public JalmeFen.Module.BusinessObjects.Definitions.Marka Marka
        {
            get { return marka; }
            set { SetPropertyValue<JalmeFen.Module.BusinessObjects.Definitions.Marka>("Marka", ref marka, value); }
        }

        double miktar;

        /// <summary>
        /// Miktar and SatirTutari also post immediately, but this class computes nothing from them.
        /// </summary>
        [ImmediatePostData()]
        [XafDisplayName("Miktar")]
        [ModelDefault("DisplayFormat", "n4")]
        [ModelDefault("EditMask", "n4")]
        public double Miktar
        {
            get { return miktar; }
            set { SetPropertyValue("Miktar", ref miktar, value); }
        }

        double satirTutari;

        [ImmediatePostData()]
        [XafDisplayName("Satır Tutarı")]
        [ModelDefault("DisplayFormat", "n4")]
        [ModelDefault("EditMask", "n4")]
        public double SatirTutari
        {
            get { return satirTutari; }
            set { SetPropertyValue("SatirTutari", ref satirTutari, value); }
        }


        string aciklama;

        /// <summary>
        /// Size(255) limits this column and the two notes below to 255 characters.
        /// </summary>
        [Size(255)]
        [XafDisplayName("Açıklama")]
        public string Aciklama
        {
            get { return aciklama; }
            set { SetPropertyValue("Aciklama", ref aciklama, value); }
        }

        string aciklama2;

        [Size(255)]
        [XafDisplayName("Açıklama 2")]
        public string Aciklama2
        {
            get { return aciklama2; }
            set { SetPropertyValue("Aciklama2", ref aciklama2, value); }
        }

        string aciklama3;

        [Size(255)]
        [XafDisplayName("Açıklama 3")]
        public string Aciklama3
        {
            get { return aciklama3; }
            set { SetPropertyValue("Aciklama3", ref aciklama3, value); }
        }


        public MusteriPuanTakip(Session session) : base(session) { }
    }
}
