/*
 * Full view of one process as returned to clients. It covers customer, contact, end customer,
 * employee, dates, finish state, priority, text, signal code, attachments and profiling. Each
 * property is a DataMember over a private field. Most properties also carry a SmartMethods DbField
 * attribute, whose first argument is VORGANG throughout. Type, Attachments and Profiling have no
 * DbField; the two lists nest AttachmentData and ProfilingData items.
 */
#region using Directives

using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using WELROFEN.SmartMethods;

#endregion

namespace CyleDor.Support
{
    [DataContract]
    public class ProcessData
    {
        /// <summary>
        /// Backing fields start at their type defaults: 0, null, false, DateTime.MinValue or the
        /// enum's zero value. Clients see these for anything never assigned.
        /// </summary>
        private double _Number;
        private double _CustomerNumber;
        private string _CustomerName;
        private string _CustomerSearchCode;
        private double _ContactPersonIndex;
        private string _ContactPersonName;
        private string _Subject;
        private DateTime _CreationDate;
        private double _FinalCustomerNumber;
        private string _FinalCustomerName;
        private bool _IsFinished;
        private DateTime _FinishedDate;
        private double _EmployeeIndex;
        private string _EmployeeName;
        private ProcessPriority _Priority;
        private string _Text;
        private ProcessSupportType _Type;
        private DateTime _LastChangeDate;
        private int _SignalCode;
        private string _SignalCodeText;
        private DateTime _LastActivityDate;
        /// <summary>
        /// Both lists stay null until assigned, so a client can tell never-filled (null) from
        /// filled-but-empty (empty list).
        /// </summary>
        private List<AttachmentData> _Attachments;
        private List<ProfilingData> _Profiling;


        [DataMember]
        [DbField("VORGANG", "VORGANG")]
        public double Number
        {
            get { return _Number; }
            set { _Number = value; }
        }

        /// <summary>
        /// NUMMER is also the second DbField argument on UserData.CustomerNumber, where it is
        /// paired with KUNDEN instead of VORGANG.
        /// </summary>
        [DataMember]
        [DbField("VORGANG", "NUMMER")]
        public double CustomerNumber
        {
            get { return _CustomerNumber; }
            set { _CustomerNumber = value; }
        }

        [DataMember]
        [DbField("VORGANG", "NAME1")]
        public string CustomerName
        {
            get { return _CustomerName; }
            set { _CustomerName = value; }
        }

        [DataMember]
        [DbField("VORGANG", "SUCHBEZ")]
        public string CustomerSearchCode
        {
            get { return _CustomerSearchCode; }
            set { _CustomerSearchCode = value; }
        }

        /// <summary>
        /// ANSPINX also appears on UserData.ContactPersonIndex, which is a nullable long rather
        /// than a double.
        /// </summary>
        [DataMember]
        [DbField("VORGANG", "ANSPINX")]
        public double ContactPersonIndex
        {
            get { return _ContactPersonIndex; }
            set { _ContactPersonIndex = value; }
        }

        [DataMember]
        [DbField("VORGANG", "ANSPRECHPARTNER")]
        public string ContactPersonName
        {
            get { return _ContactPersonName; }
            set { _ContactPersonName = value; }
        }

        [DataMember]
        [DbField("VORGANG", "BETRIFFT")]
        public string Subject
        {
            get { return _Subject; }
            set { _Subject = value; }
        }

        /// <summary>
        /// Non-nullable, so an unset date surfaces as DateTime.MinValue rather than null.
        /// </summary>
        [DataMember]
        [DbField("VORGANG", "DATUM")]
        public DateTime CreationDate
        {
            get { return _CreationDate; }
            set { _CreationDate = value; }
        }

        [DataMember]
        [DbField("VORGANG", "ENDKUNDENNUMMER")]
        public double FinalCustomerNumber
        {
            get { return _FinalCustomerNumber; }
            set { _FinalCustomerNumber = value; }
        }

        [DataMember]
        [DbField("VORGANG", "ENDKUNDE")]
        public string FinalCustomerName
        {
            get { return _FinalCustomerName; }
            set { _FinalCustomerName = value; }
        }

        /// <summary>
        /// IsFinished and FinishedDate have independent setters. The class does not keep them
        /// consistent, so FinishedDate holds only what a caller put there.
        /// </summary>
        [DataMember]
        [DbField("VORGANG", "ERLEDIGT")]
        public bool IsFinished
        {
            get { return _IsFinished; }
            set { _IsFinished = value; }
        }

        [DataMember]
        [DbField("VORGANG", "ERL_DATUM")]
        public DateTime FinishedDate
        {
            get { return _FinishedDate; }
            set { _FinishedDate = value; }
        }

        [DataMember]
        [DbField("VORGANG", "MITARBEITERINX")]
        public double EmployeeIndex
        {
            get { return _EmployeeIndex; }
            set { _EmployeeIndex = value; }
        }

        [DataMember]
        [DbField("VORGANG", "MITARBEITERNAME")]
        public string EmployeeName
        {
            get { return _EmployeeName; }
            set { _EmployeeName = value; }
        }

        /// <summary>
        /// The same ProcessPriority enum is used by NewProcessData, NewTaskData and TaskData.
        /// </summary>
        [DataMember]
        [DbField("VORGANG", "PRIORITAET")]
        public ProcessPriority Priority
        {
            get { return _Priority; }
            set { _Priority = value; }
        }

        [DataMember]
        [DbField("VORGANG", "TEXT")]
        public string Text
        {
            get { return _Text; }
            set { _Text = value; }
        }

        /// <summary>
        /// The only scalar property here without a DbField attribute.
        /// </summary>
        [DataMember]
        public ProcessSupportType Type
        {
            get { return _Type; }
            set { _Type = value; }
        }

        [DataMember]
        [DbField("VORGANG", "MD")]
        public DateTime LastChangeDate
        {
            get { return _LastChangeDate; }
            set { _LastChangeDate = value; }
        }

        /// <summary>
        /// SignalCode and SignalCodeText are separate members; nothing here derives one from the
        /// other.
        /// </summary>
        [DataMember]
        [DbField("VORGANG", "SIGNALCODE")]
        public int SignalCode
        {
            get { return _SignalCode; }
            set { _SignalCode = value; }
        }

        [DataMember]
        [DbField("VORGANG", "SIGNALCODETEXT")]
        public string SignalCodeText
        {
            get { return _SignalCodeText; }
            set { _SignalCodeText = value; }
        }

        [DataMember]
        [DbField("VORGANG", "LETZTE_AKTIVITAET")]
        public DateTime LastActivityDate
        {
            get { return _LastActivityDate; }
            set { _LastActivityDate = value; }
        }

        /// <summary>
        /// The element type is AttachmentData, unlike NewProcessData.Attachments, which is a list
        /// of strings.
        /// </summary>
        [DataMember]
        public List<AttachmentData> Attachments
        {
            get { return _Attachments; }
            set { _Attachments = value; }
        }

        /// <summary>
        /// Each ProfilingData entry holds one criterion and its value. Repeated criteria are
        /// possible in this list, unlike in the dictionary on NewProcessData.
        /// </summary>
        [DataMember]
        public List<ProfilingData> Profiling
        {
            get { return _Profiling; }
            set { _Profiling = value; }
        }
    }
}
