/*
 * Defines the data contracts and asynchronous completion arguments used by a client of a licensing
 * web service. ProductOrderActivation carries one activation record. ProductOrderItem groups a
 * list of those records under an order item and product, and ActivationInfo pairs one record with
 * a status value. The data contract serializer fills these objects from XML without running
 * constructors, so any member whose element is missing keeps its type default. Each
 * CompletedEventArgs class holds the results array of one asynchronous call. Reading its Result
 * first rethrows any stored error or cancellation, and only then casts the first slot to that
 * operation's return type.
 */
namespace DravaLia.Win.ClientServices.tsWebServices {
    using System.Runtime.Serialization;
    using System;
    
    
    /// <summary>
    /// DebuggerStepThrough makes the debugger step over these accessors. The serializer matches the
    /// DataContract Name and Namespace against incoming XML, so they must stay equal to the
    /// service's type, while the .NET class name can change freely. IExtensibleDataObject keeps
    /// elements this class does not know in ExtensionData and writes them back out whenever this
    /// object is serialized again.
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="ProductOrderActivation", Namespace="http://schemas.datacontract.org/2004/07/DravaLia.Web.Data.Licensing"
    )]
    [global::System.SerializableAttribute()]
    public class ProductOrderActivation : object, global::System.Runtime.Serialization.IExtensibleDataObject, global::System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Extension data is excluded from binary serialization; it only round-trips through the
        /// data contract serializer.
        /// </summary>
        [global::System.NonSerializedAttribute()]
        private global::System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        /// <summary>
        /// OptionalField lets binary deserialization accept a stream that lacks this field, leaving
        /// it at its default value (0, null, false or DateTime.MinValue).
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int iDField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string userNameField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int orderItemIDField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int productIDField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private short itemNumberField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private short activationNumberField;
        
        /// <summary>
        /// Stays null, not an empty string, when the element is absent, so code comparing hardware
        /// identifiers must allow for null.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string hardwareIDField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string computerNameField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string computerUserNameField;
        
        /// <summary>
        /// If the service omits this element, the value stays at DateTime.MinValue rather than
        /// null, because DateTime is not nullable.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime addedDateField;
        
        /// <summary>
        /// A missing element leaves DateTime.MinValue here as well, and that cannot be told apart
        /// from a real MinValue sent by the service.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime dateUpdatedField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime lastCheckedField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int activationStatusIDField;
        
        /// <summary>
        /// An absent element reads as false, exactly like an explicit false from the service.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool isActiveField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private short typeField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string notesField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int activationWaitPeriodInDaysField;
        
        /// <summary>
        /// Backing delegate for the PropertyChanged event, null while no handler is subscribed;
        /// RaisePropertyChanged reads it to decide whether anything fires.
        /// </summary>
        private global::System.ComponentModel.PropertyChangedEventHandler PropertyChangedEvent;
        
        /// <summary>
        /// Browsable(false) keeps this property out of the Windows Forms property grid and
        /// designers.
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        /// <summary>
        /// Members without an Order are written first, in alphabetical order, so ID and then
        /// UserName come before OrderItemID on the wire.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int ID {
            get {
                return this.iDField;
            }
            set {
                this.iDField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string UserName {
            get {
                return this.userNameField;
            }
            set {
                this.userNameField = value;
            }
        }
        
        /// <summary>
        /// Order fixes the element sequence from here on; changing or reusing a number reorders the
        /// XML the service expects.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public int OrderItemID {
            get {
                return this.orderItemIDField;
            }
            set {
                this.orderItemIDField = value;
            }
        }
        
        /// <summary>
        /// Order values only need to rise; the serializer sorts by them and does not require the
        /// run from 2 to 16 to be free of gaps.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public int ProductID {
            get {
                return this.productIDField;
            }
            set {
                this.productIDField = value;
            }
        }
        
        /// <summary>
        /// ItemNumber, ActivationNumber and Type are short, so values outside -32768..32767 from
        /// the service cannot be held here.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=4)]
        public short ItemNumber {
            get {
                return this.itemNumberField;
            }
            set {
                this.itemNumberField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=5)]
        public short ActivationNumber {
            get {
                return this.activationNumberField;
            }
            set {
                this.activationNumberField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=6)]
        public string HardwareID {
            get {
                return this.hardwareIDField;
            }
            set {
                this.hardwareIDField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=7)]
        public string ComputerName {
            get {
                return this.computerNameField;
            }
            set {
                this.computerNameField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=8)]
        public string ComputerUserName {
            get {
                return this.computerUserNameField;
            }
            set {
                this.computerUserNameField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=9)]
        public System.DateTime AddedDate {
            get {
                return this.addedDateField;
            }
            set {
                this.addedDateField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=10)]
        public System.DateTime DateUpdated {
            get {
                return this.dateUpdatedField;
            }
            set {
                this.dateUpdatedField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=11)]
        public System.DateTime LastChecked {
            get {
                return this.lastCheckedField;
            }
            set {
                this.lastCheckedField = value;
            }
        }
        
        /// <summary>
        /// A numeric status kept exactly as received; it is a separate value from the Status enum
        /// on ActivationInfo, and nothing in these classes keeps the two in step.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=12)]
        public int ActivationStatusID {
            get {
                return this.activationStatusIDField;
            }
            set {
                this.activationStatusIDField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=13)]
        public bool IsActive {
            get {
                return this.isActiveField;
            }
            set {
                this.isActiveField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=14)]
        public short Type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=15)]
        public string Notes {
            get {
                return this.notesField;
            }
            set {
                this.notesField = value;
            }
        }
        
        /// <summary>
        /// A plain int with no unit conversion, so 7 means seven days exactly as the service sent
        /// it.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=16)]
        public int ActivationWaitPeriodInDays {
            get {
                return this.activationWaitPeriodInDaysField;
            }
            set {
                this.activationWaitPeriodInDaysField = value;
            }
        }
        
        /// <summary>
        /// Delegate.Combine and Delegate.Remove build a new delegate each time; removing a handler
        /// that was never added leaves the list unchanged.
        /// </summary>
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                this.PropertyChangedEvent = ((global::System.ComponentModel.PropertyChangedEventHandler)(global::System.Delegate.Combine(this.PropertyChangedEvent, value)));
            }
            remove {
                this.PropertyChangedEvent = ((global::System.ComponentModel.PropertyChangedEventHandler)(global::System.Delegate.Remove(this.PropertyChangedEvent, value)));
            }
        }
        
        /// <summary>
        /// Builds a PropertyChangedEventArgs from the given name and passes this object as sender.
        /// The name is not checked against the class's properties, so a misspelt name reaches
        /// handlers unchanged. Being protected, it can be called only from this class or a
        /// subclass.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            // Copying to a local means a handler removed between the null check and the call
            // cannot cause a null invocation.
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChangedEvent;
            // With no subscribers nothing is allocated and the method returns at once.
            if ((propertyChanged != null)) {
                // Handlers run synchronously on the caller's thread in the order they were added;
                // an exception from one stops the later ones and propagates to the caller.
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// A licence service request and its answer: the activation it is about and its status.
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="ActivationInfo", Namespace="http://schemas.datacontract.org/2004/07/DravaLia.Web.Data.Licensing")]
    [global::System.SerializableAttribute()]
    public class ActivationInfo {
        
        /// <summary>
        /// ActivationInfo does not implement IExtensibleDataObject, so any elements the service
        /// sends beyond these two are dropped on read and are absent if the object is sent back.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private ProductOrderActivation activationField;
        
        /// <summary>
        /// A missing element leaves the enum's zero value here; a status name the enum type does
        /// not define makes deserialization fail instead of falling back to a default.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private global::DravaLia.Common.Licensing.ProductActivationStatusEnum statusField;
        
        /// <summary>
        /// Neither member has an Order, so they are written alphabetically, Activation then Status.
        /// Activation is null when the service leaves it out, so check it before reading its
        /// fields.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public ProductOrderActivation Activation {
            get {
                return this.activationField;
            }
            set {
                this.activationField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::DravaLia.Common.Licensing.ProductActivationStatusEnum Status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
    }
    
    /// <summary>
    /// One bought item of an order, with the activations made of it.
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="ProductOrderItem", Namespace="http://schemas.datacontract.org/2004/07/DravaLia.Web.Data.Licensing")]
    [global::System.SerializableAttribute()]
    public class ProductOrderItem {
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int orderItemIDField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int productIDField;
        
        /// <summary>
        /// No initializer exists and no constructor runs during deserialization, so a missing
        /// Activations element leaves this null rather than an empty list.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private global::System.Collections.Generic.List<ProductOrderActivation> activationsField;
        
        /// <summary>
        /// All three members lack an Order, so the wire sequence is alphabetical: Activations,
        /// OrderItemID, ProductID.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int OrderItemID {
            get {
                return this.orderItemIDField;
            }
            set {
                this.orderItemIDField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int ProductID {
            get {
                return this.productIDField;
            }
            set {
                this.productIDField = value;
            }
        }
        
        /// <summary>
        /// The getter hands out the stored list itself, so adding or removing entries changes this
        /// item directly; the setter swaps the reference without copying.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Collections.Generic.List<ProductOrderActivation> Activations {
            get {
                return this.activationsField;
            }
            set {
                this.activationsField = value;
            }
        }
    }
    
    /// <summary>
    /// Receives the outcome of the asynchronous Test operation: its results array, any error, the
    /// cancelled flag and the caller's user state object.
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class TestCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Kept by reference exactly as passed to the constructor; nothing in the class changes it
        /// afterwards.
        /// </summary>
        private object[] results;
        
        public TestCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// RaiseExceptionIfNecessary throws a TargetInvocationException with Error as its inner
        /// exception when Error is set, otherwise an InvalidOperationException when the call was
        /// cancelled. Because that check comes first, the array is indexed only for a completed
        /// call, and every read of Result repeats the check.
        /// </summary>
        public string Result {
            get {
                base.RaiseExceptionIfNecessary();
                // A null slot casts to a null string, while a non-string object in the slot would
                // throw InvalidCastException.
                return ((string)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Same pattern as TestCompletedEventArgs, for the GetOrderInfo call, whose first result is the
    /// list of order items.
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class GetOrderInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        public GetOrderInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public System.Collections.Generic.List<ProductOrderItem> Result {
            get {
                base.RaiseExceptionIfNecessary();
                // The cast passes a null slot through unchanged, so a null result stays null and
                // is never turned into an empty list.
                return ((System.Collections.Generic.List<ProductOrderItem>)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Carries the outcome of GetVersion; Result gives the string in the first results slot after
    /// the usual error and cancellation check.
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class GetVersionCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        public GetVersionCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Carries the outcome of ActivateLicense; Result yields an ActivationInfo that pairs the
    /// activation record with its status.
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class ActivateLicenseCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        public ActivateLicenseCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public ActivationInfo Result {
            get {
                base.RaiseExceptionIfNecessary();
                // The stored ActivationInfo reference is returned as is, so changes the caller
                // makes to it are seen by any other reader of this Result.
                return ((ActivationInfo)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Same shape as ActivateLicenseCompletedEventArgs but for CheckActiveLicense; neither class
    /// derives from the other, so they cannot be used in place of each other.
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class CheckActiveLicenseCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        public CheckActiveLicenseCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public ActivationInfo Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((ActivationInfo)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Outcome of DeactivateLicense, also returning an ActivationInfo through the first results
    /// slot after the error and cancellation check.
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class DeactivateLicenseCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        public DeactivateLicenseCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public ActivationInfo Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((ActivationInfo)(this.results[0]));
            }
        }
    }
}
