namespace LORBELIX.CWMQueryServiceAPI {
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://cliq.shared.assaabloy.com/ws/query/v2/", ConfigurationName="CWMQueryServiceAPI.QueryService")]
    public interface QueryService {
        
        // CODEGEN: Generating message contract since the operation getPersons is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(LORBELIX.CWMQueryServiceAPI.systemException), Action="", Name="systemException", Namespace="http://cliq.shared.assaabloy.com/ws/data/v2/")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="person")]
        LORBELIX.CWMQueryServiceAPI.getPersonsResponse getPersons(LORBELIX.CWMQueryServiceAPI.getPersonsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<LORBELIX.CWMQueryServiceAPI.getPersonsResponse> getPersonsAsync(LORBELIX.CWMQueryServiceAPI.getPersonsRequest request);
        
        // CODEGEN: Generating message contract since the operation getDomains is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(LORBELIX.CWMQueryServiceAPI.systemException), Action="", Name="systemException", Namespace="http://cliq.shared.assaabloy.com/ws/data/v2/")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="domain")]
        LORBELIX.CWMQueryServiceAPI.getDomainsResponse getDomains(LORBELIX.CWMQueryServiceAPI.getDomainsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<LORBELIX.CWMQueryServiceAPI.getDomainsResponse> getDomainsAsync(LORBELIX.CWMQueryServiceAPI.getDomainsRequest request);
        
        // CODEGEN: Generating message contract since the operation getModifiedPersons is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(LORBELIX.CWMQueryServiceAPI.systemException), Action="", Name="systemException", Namespace="http://cliq.shared.assaabloy.com/ws/data/v2/")]
        [System.ServiceModel.FaultContractAttribute(typeof(LORBELIX.CWMQueryServiceAPI.invalidDataException), Action="", Name="invalidDataException", Namespace="http://cliq.shared.assaabloy.com/ws/data/v2/")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="personIdentity")]
        LORBELIX.CWMQueryServiceAPI.getModifiedPersonsResponse getModifiedPersons(LORBELIX.CWMQueryServiceAPI.getModifiedPersonsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<LORBELIX.CWMQueryServiceAPI.getModifiedPersonsResponse> getModifiedPersonsAsync(LORBELIX.CWMQueryServiceAPI.getModifiedPersonsRequest request);
        
        // CODEGEN: Generating message contract since the operation getPersonDetails is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(LORBELIX.CWMQueryServiceAPI.systemException), Action="", Name="systemException", Namespace="http://cliq.shared.assaabloy.com/ws/data/v2/")]
        [System.ServiceModel.FaultContractAttribute(typeof(LORBELIX.CWMQueryServiceAPI.identityNotFoundException), Action="", Name="identityNotFoundException", Namespace="http://cliq.shared.assaabloy.com/ws/data/v2/")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="personDetails")]
        LORBELIX.CWMQueryServiceAPI.getPersonDetailsResponse getPersonDetails(LORBELIX.CWMQueryServiceAPI.getPersonDetailsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<LORBELIX.CWMQueryServiceAPI.getPersonDetailsResponse> getPersonDetailsAsync(LORBELIX.CWMQueryServiceAPI.getPersonDetailsRequest request);
        
        // CODEGEN: Generating message contract since the operation getPersonDetailsByImmutableIdentity is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(LORBELIX.CWMQueryServiceAPI.identityNotFoundException), Action="", Name="identityNotFoundException", Namespace="http://cliq.shared.assaabloy.com/ws/data/v2/")]
        [System.ServiceModel.FaultContractAttribute(typeof(LORBELIX.CWMQueryServiceAPI.identityDeactivatedException), Action="", Name="identityDeactivatedException", Namespace="http://cliq.shared.assaabloy.com/ws/data/extra_r9_0/v2/")]
        [System.ServiceModel.FaultContractAttribute(typeof(LORBELIX.CWMQueryServiceAPI.systemException), Action="", Name="systemException", Namespace="http://cliq.shared.assaabloy.com/ws/data/v2/")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="personDetails")]
        LORBELIX.CWMQueryServiceAPI.getPersonDetailsByImmutableIdentityResponse getPersonDetailsByImmutableIdentity(LORBELIX.CWMQueryServiceAPI.getPersonDetailsByImmutableIdentityRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<LORBELIX.CWMQueryServiceAPI.getPersonDetailsByImmutableIdentityResponse> getPersonDetailsByImmutableIdentityAsync(LORBELIX.CWMQueryServiceAPI.getPersonDetailsByImmutableIdentityRequest request);
        
        // CODEGEN: Generating message contract since the operation getCylinders is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(LORBELIX.CWMQueryServiceAPI.systemException), Action="", Name="systemException", Namespace="http://cliq.shared.assaabloy.com/ws/data/v2/")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="cylinder")]
        LORBELIX.CWMQueryServiceAPI.getCylindersResponse getCylinders(LORBELIX.CWMQueryServiceAPI.getCylindersRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<LORBELIX.CWMQueryServiceAPI.getCylindersResponse> getCylindersAsync(LORBELIX.CWMQueryServiceAPI.getCylindersRequest request);
        
        // CODEGEN: Generating message contract since the operation getModifiedCylinders is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(LORBELIX.CWMQueryServiceAPI.systemException), Action="", Name="systemException", Namespace="http://cliq.shared.assaabloy.com/ws/data/v2/")]
        [System.ServiceModel.FaultContractAttribute(typeof(LORBELIX.CWMQueryServiceAPI.invalidDataException), Action="", Name="invalidDataException", Namespace="http://cliq.shared.assaabloy.com/ws/data/v2/")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="cylinderIdentity")]
        LORBELIX.CWMQueryServiceAPI.getModifiedCylindersResponse getModifiedCylinders(LORBELIX.CWMQueryServiceAPI.getModifiedCylindersRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<LORBELIX.CWMQueryServiceAPI.getModifiedCylindersResponse> getModifiedCylindersAsync(LORBELIX.CWMQueryServiceAPI.getModifiedCylindersRequest request);
        
        // CODEGEN: Generating message contract since the operation searchCylinders is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(LORBELIX.CWMQueryServiceAPI.systemException), Action="", Name="systemException", Namespace="http://cliq.shared.assaabloy.com/ws/data/v2/")]
        [System.ServiceModel.FaultContractAttribute(typeof(LORBELIX.CWMQueryServiceAPI.invalidDataException), Action="", Name="invalidDataException", Namespace="http://cliq.shared.assaabloy.com/ws/data/v2/")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="cylinder")]
        LORBELIX.CWMQueryServiceAPI.searchCylindersResponse searchCylinders(LORBELIX.CWMQueryServiceAPI.searchCylindersRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<LORBELIX.CWMQueryServiceAPI.searchCylindersResponse> searchCylindersAsync(LORBELIX.CWMQueryServiceAPI.searchCylindersRequest request);
        
        // CODEGEN: Generating message contract since the operation getCylinderDetails is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(LORBELIX.CWMQueryServiceAPI.systemException), Action="", Name="systemException", Namespace="http://cliq.shared.assaabloy.com/ws/data/v2/")]
        [System.ServiceModel.FaultContractAttribute(typeof(LORBELIX.CWMQueryServiceAPI.identityNotFoundException), Action="", Name="identityNotFoundException", Namespace="http://cliq.shared.assaabloy.com/ws/data/v2/")]
        [System.ServiceModel.FaultContractAttribute(typeof(LORBELIX.CWMQueryServiceAPI.invalidDataException), Action="", Name="invalidDataException", Namespace="http://cliq.shared.assaabloy.com/ws/data/v2/")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="cylinderDetails")]
        LORBELIX.CWMQueryServiceAPI.getCylinderDetailsResponse getCylinderDetails(LORBELIX.CWMQueryServiceAPI.getCylinderDetailsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<LORBELIX.CWMQueryServiceAPI.getCylinderDetailsResponse> getCylinderDetailsAsync(LORBELIX.CWMQueryServiceAPI.getCylinderDetailsRequest request);
        
        // CODEGEN: Generating message contract since the operation getRemotePDs is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(LORBELIX.CWMQueryServiceAPI.systemException), Action="", Name="systemException", Namespace="http://cliq.shared.assaabloy.com/ws/data/v2/")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="remotePD")]
        LORBELIX.CWMQueryServiceAPI.getRemotePDsResponse getRemotePDs(LORBELIX.CWMQueryServiceAPI.getRemotePDsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<LORBELIX.CWMQueryServiceAPI.getRemotePDsResponse> getRemotePDsAsync(LORBELIX.CWMQueryServiceAPI.getRemotePDsRequest request);
        
        // CODEGEN: Generating message contract since the operation getRemotePdDetails is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(LORBELIX.CWMQueryServiceAPI.systemException), Action="", Name="systemException", Namespace="http://cliq.shared.assaabloy.com/ws/data/v2/")]
        [System.ServiceModel.FaultContractAttribute(typeof(LORBELIX.CWMQueryServiceAPI.identityNotFoundException), Action="", Name="identityNotFoundException", Namespace="http://cliq.shared.assaabloy.com/ws/data/v2/")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="remotePdDetails")]
        LORBELIX.CWMQueryServiceAPI.getRemotePdDetailsResponse getRemotePdDetails(LORBELIX.CWMQueryServiceAPI.getRemotePdDetailsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<LORBELIX.CWMQueryServiceAPI.getRemotePdDetailsResponse> getRemotePdDetailsAsync(LORBELIX.CWMQueryServiceAPI.getRemotePdDetailsRequest request);
        
        // CODEGEN: Generating message contract since the operation getKeys is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(LORBELIX.CWMQueryServiceAPI.systemException), Action="", Name="systemException", Namespace="http://cliq.shared.assaabloy.com/ws/data/v2/")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="key")]
        LORBELIX.CWMQueryServiceAPI.getKeysResponse getKeys(LORBELIX.CWMQueryServiceAPI.getKeysRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<LORBELIX.CWMQueryServiceAPI.getKeysResponse> getKeysAsync(LORBELIX.CWMQueryServiceAPI.getKeysRequest request);
        
        // CODEGEN: Generating message contract since the operation searchKeys is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(LORBELIX.CWMQueryServiceAPI.systemException), Action="", Name="systemException", Namespace="http://cliq.shared.assaabloy.com/ws/data/v2/")]
        [System.ServiceModel.FaultContractAttribute(typeof(LORBELIX.CWMQueryServiceAPI.invalidDataException), Action="", Name="invalidDataException", Namespace="http://cliq.shared.assaabloy.com/ws/data/v2/")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="key")]
        LORBELIX.CWMQueryServiceAPI.searchKeysResponse searchKeys(LORBELIX.CWMQueryServiceAPI.searchKeysRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<LORBELIX.CWMQueryServiceAPI.searchKeysResponse> searchKeysAsync(LORBELIX.CWMQueryServiceAPI.searchKeysRequest request);
        
        // CODEGEN: Generating message contract since the operation getKeysForPerson is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(LORBELIX.CWMQueryServiceAPI.systemException), Action="", Name="systemException", Namespace="http://cliq.shared.assaabloy.com/ws/data/v2/")]
        [System.ServiceModel.FaultContractAttribute(typeof(LORBELIX.CWMQueryServiceAPI.identityNotFoundException), Action="", Name="identityNotFoundException", Namespace="http://cliq.shared.assaabloy.com/ws/data/v2/")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="key")]
        LORBELIX.CWMQueryServiceAPI.getKeysForPersonResponse getKeysForPerson(LORBELIX.CWMQueryServiceAPI.getKeysForPersonRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<LORBELIX.CWMQueryServiceAPI.getKeysForPersonResponse> getKeysForPersonAsync(LORBELIX.CWMQueryServiceAPI.getKeysForPersonRequest request);
        
        // CODEGEN: Generating message contract since the operation getKeyDetails is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(LORBELIX.CWMQueryServiceAPI.systemException), Action="", Name="systemException", Namespace="http://cliq.shared.assaabloy.com/ws/data/v2/")]
        [System.ServiceModel.FaultContractAttribute(typeof(LORBELIX.CWMQueryServiceAPI.identityNotFoundException), Action="", Name="identityNotFoundException", Namespace="http://cliq.shared.assaabloy.com/ws/data/v2/")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="keyDetails")]
        LORBELIX.CWMQueryServiceAPI.getKeyDetailsResponse getKeyDetails(LORBELIX.CWMQueryServiceAPI.getKeyDetailsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<LORBELIX.CWMQueryServiceAPI.getKeyDetailsResponse> getKeyDetailsAsync(LORBELIX.CWMQueryServiceAPI.getKeyDetailsRequest request);
        
        // CODEGEN: Generating message contract since the operation getKeyActiveSchedule is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(LORBELIX.CWMQueryServiceAPI.systemException), Action="", Name="systemException", Namespace="http://cliq.shared.assaabloy.com/ws/data/v2/")]
        [System.ServiceModel.FaultContractAttribute(typeof(LORBELIX.CWMQueryServiceAPI.identityNotFoundException), Action="", Name="identityNotFoundException", Namespace="http://cliq.shared.assaabloy.com/ws/data/v2/")]
        [System.ServiceModel.FaultContractAttribute(typeof(LORBELIX.CWMQueryServiceAPI.invalidDataException), Action="", Name="invalidDataException", Namespace="http://cliq.shared.assaabloy.com/ws/data/v2/")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="schedule")]
        LORBELIX.CWMQueryServiceAPI.getKeyActiveScheduleResponse getKeyActiveSchedule(LORBELIX.CWMQueryServiceAPI.getKeyActiveScheduleRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<LORBELIX.CWMQueryServiceAPI.getKeyActiveScheduleResponse> getKeyActiveScheduleAsync(LORBELIX.CWMQueryServiceAPI.getKeyActiveScheduleRequest request);
        
        // CODEGEN: Generating message contract since the operation getKeyPendingSchedule is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(LORBELIX.CWMQueryServiceAPI.systemException), Action="", Name="systemException", Namespace="http://cliq.shared.assaabloy.com/ws/data/v2/")]
        [System.ServiceModel.FaultContractAttribute(typeof(LORBELIX.CWMQueryServiceAPI.identityNotFoundException), Action="", Name="identityNotFoundException", Namespace="http://cliq.shared.assaabloy.com/ws/data/v2/")]
        [System.ServiceModel.FaultContractAttribute(typeof(LORBELIX.CWMQueryServiceAPI.invalidDataException), Action="", Name="invalidDataException", Namespace="http://cliq.shared.assaabloy.com/ws/data/v2/")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="schedule")]
        LORBELIX.CWMQueryServiceAPI.getKeyPendingScheduleResponse getKeyPendingSchedule(LORBELIX.CWMQueryServiceAPI.getKeyPendingScheduleRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<LORBELIX.CWMQueryServiceAPI.getKeyPendingScheduleResponse> getKeyPendingScheduleAsync(LORBELIX.CWMQueryServiceAPI.getKeyPendingScheduleRequest request);
        
        // CODEGEN: Generating message contract since the operation getKeyPendingValidity is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(LORBELIX.CWMQueryServiceAPI.systemException), Action="", Name="systemException", Namespace="http://cliq.shared.assaabloy.com/ws/data/v2/")]
        [System.ServiceModel.FaultContractAttribute(typeof(LORBELIX.CWMQueryServiceAPI.identityNotFoundException), Action="", Name="identityNotFoundException", Namespace="http://cliq.shared.assaabloy.com/ws/data/v2/")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="validity")]
        LORBELIX.CWMQueryServiceAPI.getKeyPendingValidityResponse getKeyPendingValidity(LORBELIX.CWMQueryServiceAPI.getKeyPendingValidityRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<LORBELIX.CWMQueryServiceAPI.getKeyPendingValidityResponse> getKeyPendingValidityAsync(LORBELIX.CWMQueryServiceAPI.getKeyPendingValidityRequest request);
        
        // CODEGEN: Generating message contract since the operation getCylinderPlugAuditTrail is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(LORBELIX.CWMQueryServiceAPI.systemException), Action="", Name="systemException", Namespace="http://cliq.shared.assaabloy.com/ws/data/v2/")]
        [System.ServiceModel.FaultContractAttribute(typeof(LORBELIX.CWMQueryServiceAPI.identityNotFoundException), Action="", Name="identityNotFoundException", Namespace="http://cliq.shared.assaabloy.com/ws/data/v2/")]
        [System.ServiceModel.FaultContractAttribute(typeof(LORBELIX.CWMQueryServiceAPI.invalidDataException), Action="", Name="invalidDataException", Namespace="http://cliq.shared.assaabloy.com/ws/data/v2/")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="auditTrail")]
        LORBELIX.CWMQueryServiceAPI.getCylinderPlugAuditTrailResponse getCylinderPlugAuditTrail(LORBELIX.CWMQueryServiceAPI.getCylinderPlugAuditTrailRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<LORBELIX.CWMQueryServiceAPI.getCylinderPlugAuditTrailResponse> getCylinderPlugAuditTrailAsync(LORBELIX.CWMQueryServiceAPI.getCylinderPlugAuditTrailRequest request);
        
        // CODEGEN: Generating message contract since the operation getKeyAuditTrail is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(LORBELIX.CWMQueryServiceAPI.systemException), Action="", Name="systemException", Namespace="http://cliq.shared.assaabloy.com/ws/data/v2/")]
        [System.ServiceModel.FaultContractAttribute(typeof(LORBELIX.CWMQueryServiceAPI.identityNotFoundException), Action="", Name="identityNotFoundException", Namespace="http://cliq.shared.assaabloy.com/ws/data/v2/")]
        [System.ServiceModel.FaultContractAttribute(typeof(LORBELIX.CWMQueryServiceAPI.invalidDataException), Action="", Name="invalidDataException", Namespace="http://cliq.shared.assaabloy.com/ws/data/v2/")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="auditTrail")]
        LORBELIX.CWMQueryServiceAPI.getKeyAuditTrailResponse getKeyAuditTrail(LORBELIX.CWMQueryServiceAPI.getKeyAuditTrailRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<LORBELIX.CWMQueryServiceAPI.getKeyAuditTrailResponse> getKeyAuditTrailAsync(LORBELIX.CWMQueryServiceAPI.getKeyAuditTrailRequest request);
        
        // CODEGEN: Generating message contract since the operation getAuditTrails is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(LORBELIX.CWMQueryServiceAPI.systemException), Action="", Name="systemException", Namespace="http://cliq.shared.assaabloy.com/ws/data/v2/")]
        [System.ServiceModel.FaultContractAttribute(typeof(LORBELIX.CWMQueryServiceAPI.invalidDataException), Action="", Name="invalidDataException", Namespace="http://cliq.shared.assaabloy.com/ws/data/v2/")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="auditTrails")]
        LORBELIX.CWMQueryServiceAPI.getAuditTrailsResponse getAuditTrails(LORBELIX.CWMQueryServiceAPI.getAuditTrailsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<LORBELIX.CWMQueryServiceAPI.getAuditTrailsResponse> getAuditTrailsAsync(LORBELIX.CWMQueryServiceAPI.getAuditTrailsRequest request);
        
        // CODEGEN: Generating message contract since the operation getAccessProfiles is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(LORBELIX.CWMQueryServiceAPI.systemException), Action="", Name="systemException", Namespace="http://cliq.shared.assaabloy.com/ws/data/v2/")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="accessProfile")]
        LORBELIX.CWMQueryServiceAPI.getAccessProfilesResponse getAccessProfiles(LORBELIX.CWMQueryServiceAPI.getAccessProfilesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<LORBELIX.CWMQueryServiceAPI.getAccessProfilesResponse> getAccessProfilesAsync(LORBELIX.CWMQueryServiceAPI.getAccessProfilesRequest request);
        
        // CODEGEN: Generating message contract since the operation getAccessProfileDetails is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(LORBELIX.CWMQueryServiceAPI.systemException), Action="", Name="systemException", Namespace="http://cliq.shared.assaabloy.com/ws/data/v2/")]
        [System.ServiceModel.FaultContractAttribute(typeof(LORBELIX.CWMQueryServiceAPI.invalidDataException), Action="", Name="invalidDataException", Namespace="http://cliq.shared.assaabloy.com/ws/data/v2/")]
        [System.ServiceModel.FaultContractAttribute(typeof(LORBELIX.CWMQueryServiceAPI.identityNotFoundException), Action="", Name="identityNotFoundException", Namespace="http://cliq.shared.assaabloy.com/ws/data/v2/")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="accessProfile")]
        LORBELIX.CWMQueryServiceAPI.getAccessProfileDetailsResponse getAccessProfileDetails(LORBELIX.CWMQueryServiceAPI.getAccessProfileDetailsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<LORBELIX.CWMQueryServiceAPI.getAccessProfileDetailsResponse> getAccessProfileDetailsAsync(LORBELIX.CWMQueryServiceAPI.getAccessProfileDetailsRequest request);
        
        // CODEGEN: Generating message contract since the operation getAccessProfilesForPerson is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(LORBELIX.CWMQueryServiceAPI.systemException), Action="", Name="systemException", Namespace="http://cliq.shared.assaabloy.com/ws/data/v2/")]
        [System.ServiceModel.FaultContractAttribute(typeof(LORBELIX.CWMQueryServiceAPI.identityNotFoundException), Action="", Name="identityNotFoundException", Namespace="http://cliq.shared.assaabloy.com/ws/data/v2/")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="accessProfile")]
        LORBELIX.CWMQueryServiceAPI.getAccessProfilesForPersonResponse getAccessProfilesForPerson(LORBELIX.CWMQueryServiceAPI.getAccessProfilesForPersonRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<LORBELIX.CWMQueryServiceAPI.getAccessProfilesForPersonResponse> getAccessProfilesForPersonAsync(LORBELIX.CWMQueryServiceAPI.getAccessProfilesForPersonRequest request);
        
        // CODEGEN: Generating message contract since the operation getAccessProfilesForKey is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(LORBELIX.CWMQueryServiceAPI.systemException), Action="", Name="systemException", Namespace="http://cliq.shared.assaabloy.com/ws/data/v2/")]
        [System.ServiceModel.FaultContractAttribute(typeof(LORBELIX.CWMQueryServiceAPI.identityNotFoundException), Action="", Name="identityNotFoundException", Namespace="http://cliq.shared.assaabloy.com/ws/data/v2/")]
        [System.ServiceModel.FaultContractAttribute(typeof(LORBELIX.CWMQueryServiceAPI.invalidDataException), Action="", Name="invalidDataException", Namespace="http://cliq.shared.assaabloy.com/ws/data/v2/")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="assignedAccessProfile")]
        LORBELIX.CWMQueryServiceAPI.getAccessProfilesForKeyResponse getAccessProfilesForKey(LORBELIX.CWMQueryServiceAPI.getAccessProfilesForKeyRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<LORBELIX.CWMQueryServiceAPI.getAccessProfilesForKeyResponse> getAccessProfilesForKeyAsync(LORBELIX.CWMQueryServiceAPI.getAccessProfilesForKeyRequest request);
        
        // CODEGEN: Generating message contract since the operation getAccessProfilesContainingCylinderPlug is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(LORBELIX.CWMQueryServiceAPI.systemException), Action="", Name="systemException", Namespace="http://cliq.shared.assaabloy.com/ws/data/v2/")]
        [System.ServiceModel.FaultContractAttribute(typeof(LORBELIX.CWMQueryServiceAPI.identityNotFoundException), Action="", Name="identityNotFoundException", Namespace="http://cliq.shared.assaabloy.com/ws/data/v2/")]
        [System.ServiceModel.FaultContractAttribute(typeof(LORBELIX.CWMQueryServiceAPI.invalidDataException), Action="", Name="invalidDataException", Namespace="http://cliq.shared.assaabloy.com/ws/data/v2/")]
        [System.ServiceModel.FaultContractAttribute(typeof(LORBELIX.CWMQueryServiceAPI.invalidStateException), Action="", Name="invalidStateException", Namespace="http://cliq.shared.assaabloy.com/ws/data/v2/")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="accessProfile")]
        LORBELIX.CWMQueryServiceAPI.getAccessProfilesContainingCylinderPlugResponse getAccessProfilesContainingCylinderPlug(LORBELIX.CWMQueryServiceAPI.getAccessProfilesContainingCylinderPlugRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<LORBELIX.CWMQueryServiceAPI.getAccessProfilesContainingCylinderPlugResponse> getAccessProfilesContainingCylinderPlugAsync(LORBELIX.CWMQueryServiceAPI.getAccessProfilesContainingCylinderPlugRequest request);
        
        // CODEGEN: Generating message contract since the operation getAccessProfilesContainingCylinderGroup is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(LORBELIX.CWMQueryServiceAPI.systemException), Action="", Name="systemException", Namespace="http://cliq.shared.assaabloy.com/ws/data/v2/")]
        [System.ServiceModel.FaultContractAttribute(typeof(LORBELIX.CWMQueryServiceAPI.identityNotFoundException), Action="", Name="identityNotFoundException", Namespace="http://cliq.shared.assaabloy.com/ws/data/v2/")]
        [System.ServiceModel.FaultContractAttribute(typeof(LORBELIX.CWMQueryServiceAPI.invalidDataException), Action="", Name="invalidDataException", Namespace="http://cliq.shared.assaabloy.com/ws/data/v2/")]
        [System.ServiceModel.FaultContractAttribute(typeof(LORBELIX.CWMQueryServiceAPI.invalidStateException), Action="", Name="invalidStateException", Namespace="http://cliq.shared.assaabloy.com/ws/data/v2/")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="accessProfile")]
        LORBELIX.CWMQueryServiceAPI.getAccessProfilesContainingCylinderGroupResponse getAccessProfilesContainingCylinderGroup(LORBELIX.CWMQueryServiceAPI.getAccessProfilesContainingCylinderGroupRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<LORBELIX.CWMQueryServiceAPI.getAccessProfilesContainingCylinderGroupResponse> getAccessProfilesContainingCylinderGroupAsync(LORBELIX.CWMQueryServiceAPI.getAccessProfilesContainingCylinderGroupRequest request);
        
        // CODEGEN: Generating message contract since the operation searchAccessProfiles is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(LORBELIX.CWMQueryServiceAPI.systemException), Action="", Name="systemException", Namespace="http://cliq.shared.assaabloy.com/ws/data/v2/")]
        [System.ServiceModel.FaultContractAttribute(typeof(LORBELIX.CWMQueryServiceAPI.invalidDataException), Action="", Name="invalidDataException", Namespace="http://cliq.shared.assaabloy.com/ws/data/v2/")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="accessProfile")]
        LORBELIX.CWMQueryServiceAPI.searchAccessProfilesResponse searchAccessProfiles(LORBELIX.CWMQueryServiceAPI.searchAccessProfilesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<LORBELIX.CWMQueryServiceAPI.searchAccessProfilesResponse> searchAccessProfilesAsync(LORBELIX.CWMQueryServiceAPI.searchAccessProfilesRequest request);
        
        // CODEGEN: Generating message contract since the operation searchAccessProfileUpdates is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(LORBELIX.CWMQueryServiceAPI.systemException), Action="", Name="systemException", Namespace="http://cliq.shared.assaabloy.com/ws/data/v2/")]
        [System.ServiceModel.FaultContractAttribute(typeof(LORBELIX.CWMQueryServiceAPI.invalidDataException), Action="", Name="invalidDataException", Namespace="http://cliq.shared.assaabloy.com/ws/data/v2/")]
        [System.ServiceModel.FaultContractAttribute(typeof(LORBELIX.CWMQueryServiceAPI.identityNotFoundException), Action="", Name="identityNotFoundException", Namespace="http://cliq.shared.assaabloy.com/ws/data/v2/")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="accessProfileUpdate")]
        LORBELIX.CWMQueryServiceAPI.searchAccessProfileUpdatesResponse searchAccessProfileUpdates(LORBELIX.CWMQueryServiceAPI.searchAccessProfileUpdatesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<LORBELIX.CWMQueryServiceAPI.searchAccessProfileUpdatesResponse> searchAccessProfileUpdatesAsync(LORBELIX.CWMQueryServiceAPI.searchAccessProfileUpdatesRequest request);
        
        // CODEGEN: Generating message contract since the operation searchAccessProfileDomainChanges is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(LORBELIX.CWMQueryServiceAPI.systemException), Action="", Name="systemException", Namespace="http://cliq.shared.assaabloy.com/ws/data/v2/")]
        [System.ServiceModel.FaultContractAttribute(typeof(LORBELIX.CWMQueryServiceAPI.invalidDataException), Action="", Name="invalidDataException", Namespace="http://cliq.shared.assaabloy.com/ws/data/v2/")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="accessProfileDomainChange")]
        LORBELIX.CWMQueryServiceAPI.searchAccessProfileDomainChangesResponse searchAccessProfileDomainChanges(LORBELIX.CWMQueryServiceAPI.searchAccessProfileDomainChangesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<LORBELIX.CWMQueryServiceAPI.searchAccessProfileDomainChangesResponse> searchAccessProfileDomainChangesAsync(LORBELIX.CWMQueryServiceAPI.searchAccessProfileDomainChangesRequest request);
        
        // CODEGEN: Generating message contract since the operation searchKeyAccessProfileChange is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(LORBELIX.CWMQueryServiceAPI.systemException), Action="", Name="systemException", Namespace="http://cliq.shared.assaabloy.com/ws/data/v2/")]
        [System.ServiceModel.FaultContractAttribute(typeof(LORBELIX.CWMQueryServiceAPI.invalidDataException), Action="", Name="invalidDataException", Namespace="http://cliq.shared.assaabloy.com/ws/data/v2/")]
        [System.ServiceModel.FaultContractAttribute(typeof(LORBELIX.CWMQueryServiceAPI.identityNotFoundException), Action="", Name="identityNotFoundException", Namespace="http://cliq.shared.assaabloy.com/ws/data/v2/")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="keyAccessProfileChange")]
        LORBELIX.CWMQueryServiceAPI.searchKeyAccessProfileChangeResponse searchKeyAccessProfileChange(LORBELIX.CWMQueryServiceAPI.searchKeyAccessProfileChangeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<LORBELIX.CWMQueryServiceAPI.searchKeyAccessProfileChangeResponse> searchKeyAccessProfileChangeAsync(LORBELIX.CWMQueryServiceAPI.searchKeyAccessProfileChangeRequest request);
        
        // CODEGEN: Generating message contract since the operation searchExplicitKeyAuthorisationChanges is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(LORBELIX.CWMQueryServiceAPI.systemException), Action="", Name="systemException", Namespace="http://cliq.shared.assaabloy.com/ws/data/v2/")]
        [System.ServiceModel.FaultContractAttribute(typeof(LORBELIX.CWMQueryServiceAPI.invalidDataException), Action="", Name="invalidDataException", Namespace="http://cliq.shared.assaabloy.com/ws/data/v2/")]
        [System.ServiceModel.FaultContractAttribute(typeof(LORBELIX.CWMQueryServiceAPI.identityNotFoundException), Action="", Name="identityNotFoundException", Namespace="http://cliq.shared.assaabloy.com/ws/data/v2/")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="keyAccessChange")]
        LORBELIX.CWMQueryServiceAPI.searchExplicitKeyAuthorisationChangesResponse searchExplicitKeyAuthorisationChanges(LORBELIX.CWMQueryServiceAPI.searchExplicitKeyAuthorisationChangesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<LORBELIX.CWMQueryServiceAPI.searchExplicitKeyAuthorisationChangesResponse> searchExplicitKeyAuthorisationChangesAsync(LORBELIX.CWMQueryServiceAPI.searchExplicitKeyAuthorisationChangesRequest request);
        
        // CODEGEN: Generating message contract since the operation searchTemporaryAccessGroupChanges is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(LORBELIX.CWMQueryServiceAPI.systemException), Action="", Name="systemException", Namespace="http://cliq.shared.assaabloy.com/ws/data/v2/")]
        [System.ServiceModel.FaultContractAttribute(typeof(LORBELIX.CWMQueryServiceAPI.invalidDataException), Action="", Name="invalidDataException", Namespace="http://cliq.shared.assaabloy.com/ws/data/v2/")]
        [System.ServiceModel.FaultContractAttribute(typeof(LORBELIX.CWMQueryServiceAPI.identityNotFoundException), Action="", Name="identityNotFoundException", Namespace="http://cliq.shared.assaabloy.com/ws/data/v2/")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="temporaryAccessGroupChange")]
        LORBELIX.CWMQueryServiceAPI.searchTemporaryAccessGroupChangesResponse searchTemporaryAccessGroupChanges(LORBELIX.CWMQueryServiceAPI.searchTemporaryAccessGroupChangesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<LORBELIX.CWMQueryServiceAPI.searchTemporaryAccessGroupChangesResponse> searchTemporaryAccessGroupChangesAsync(LORBELIX.CWMQueryServiceAPI.searchTemporaryAccessGroupChangesRequest request);
        
        // CODEGEN: Generating message contract since the operation searchCylinderDomainChanges is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(LORBELIX.CWMQueryServiceAPI.systemException), Action="", Name="systemException", Namespace="http://cliq.shared.assaabloy.com/ws/data/v2/")]
        [System.ServiceModel.FaultContractAttribute(typeof(LORBELIX.CWMQueryServiceAPI.invalidDataException), Action="", Name="invalidDataException", Namespace="http://cliq.shared.assaabloy.com/ws/data/v2/")]
        [System.ServiceModel.FaultContractAttribute(typeof(LORBELIX.CWMQueryServiceAPI.identityNotFoundException), Action="", Name="identityNotFoundException", Namespace="http://cliq.shared.assaabloy.com/ws/data/v2/")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="cylinderDomainChange")]
        LORBELIX.CWMQueryServiceAPI.searchCylinderDomainChangesResponse searchCylinderDomainChanges(LORBELIX.CWMQueryServiceAPI.searchCylinderDomainChangesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<LORBELIX.CWMQueryServiceAPI.searchCylinderDomainChangesResponse> searchCylinderDomainChangesAsync(LORBELIX.CWMQueryServiceAPI.searchCylinderDomainChangesRequest request);
        
        // CODEGEN: Generating message contract since the operation searchCylindersImported is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(LORBELIX.CWMQueryServiceAPI.systemException), Action="", Name="systemException", Namespace="http://cliq.shared.assaabloy.com/ws/data/v2/")]
        [System.ServiceModel.FaultContractAttribute(typeof(LORBELIX.CWMQueryServiceAPI.invalidDataException), Action="", Name="invalidDataException", Namespace="http://cliq.shared.assaabloy.com/ws/data/v2/")]
        [System.ServiceModel.FaultContractAttribute(typeof(LORBELIX.CWMQueryServiceAPI.identityNotFoundException), Action="", Name="identityNotFoundException", Namespace="http://cliq.shared.assaabloy.com/ws/data/v2/")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="cylinder")]
        LORBELIX.CWMQueryServiceAPI.searchCylindersImportedResponse searchCylindersImported(LORBELIX.CWMQueryServiceAPI.searchCylindersImportedRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<LORBELIX.CWMQueryServiceAPI.searchCylindersImportedResponse> searchCylindersImportedAsync(LORBELIX.CWMQueryServiceAPI.searchCylindersImportedRequest request);
        
        // CODEGEN: Generating message contract since the operation searchPersons is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(LORBELIX.CWMQueryServiceAPI.systemException), Action="", Name="systemException", Namespace="http://cliq.shared.assaabloy.com/ws/data/v2/")]
        [System.ServiceModel.FaultContractAttribute(typeof(LORBELIX.CWMQueryServiceAPI.invalidDataException), Action="", Name="invalidDataException", Namespace="http://cliq.shared.assaabloy.com/ws/data/v2/")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="person")]
        LORBELIX.CWMQueryServiceAPI.searchPersonsResponse searchPersons(LORBELIX.CWMQueryServiceAPI.searchPersonsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<LORBELIX.CWMQueryServiceAPI.searchPersonsResponse> searchPersonsAsync(LORBELIX.CWMQueryServiceAPI.searchPersonsRequest request);
        
        // CODEGEN: Generating message contract since the operation getAccessibleCylinders is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(LORBELIX.CWMQueryServiceAPI.systemException), Action="", Name="systemException", Namespace="http://cliq.shared.assaabloy.com/ws/data/v2/")]
        [System.ServiceModel.FaultContractAttribute(typeof(LORBELIX.CWMQueryServiceAPI.invalidDataException), Action="", Name="invalidDataException", Namespace="http://cliq.shared.assaabloy.com/ws/data/v2/")]
        [System.ServiceModel.FaultContractAttribute(typeof(LORBELIX.CWMQueryServiceAPI.invalidStateException), Action="", Name="invalidStateException", Namespace="http://cliq.shared.assaabloy.com/ws/data/v2/")]
        [System.ServiceModel.FaultContractAttribute(typeof(LORBELIX.CWMQueryServiceAPI.identityNotFoundException), Action="", Name="identityNotFoundException", Namespace="http://cliq.shared.assaabloy.com/ws/data/v2/")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="keyAccess")]
        LORBELIX.CWMQueryServiceAPI.getAccessibleCylindersResponse getAccessibleCylinders(LORBELIX.CWMQueryServiceAPI.getAccessibleCylindersRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<LORBELIX.CWMQueryServiceAPI.getAccessibleCylindersResponse> getAccessibleCylindersAsync(LORBELIX.CWMQueryServiceAPI.getAccessibleCylindersRequest request);
        
        // CODEGEN: Generating message contract since the operation getPendingAccessibleCylinders is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(LORBELIX.CWMQueryServiceAPI.systemException), Action="", Name="systemException", Namespace="http://cliq.shared.assaabloy.com/ws/data/v2/")]
        [System.ServiceModel.FaultContractAttribute(typeof(LORBELIX.CWMQueryServiceAPI.invalidDataException), Action="", Name="invalidDataException", Namespace="http://cliq.shared.assaabloy.com/ws/data/v2/")]
        [System.ServiceModel.FaultContractAttribute(typeof(LORBELIX.CWMQueryServiceAPI.invalidStateException), Action="", Name="invalidStateException", Namespace="http://cliq.shared.assaabloy.com/ws/data/v2/")]
        [System.ServiceModel.FaultContractAttribute(typeof(LORBELIX.CWMQueryServiceAPI.identityNotFoundException), Action="", Name="identityNotFoundException", Namespace="http://cliq.shared.assaabloy.com/ws/data/v2/")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="keyAccess")]
        LORBELIX.CWMQueryServiceAPI.getPendingAccessibleCylindersResponse getPendingAccessibleCylinders(LORBELIX.CWMQueryServiceAPI.getPendingAccessibleCylindersRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<LORBELIX.CWMQueryServiceAPI.getPendingAccessibleCylindersResponse> getPendingAccessibleCylindersAsync(LORBELIX.CWMQueryServiceAPI.getPendingAccessibleCylindersRequest request);
        
        // CODEGEN: Generating message contract since the operation searchCylinderGroups is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(LORBELIX.CWMQueryServiceAPI.systemException), Action="", Name="systemException", Namespace="http://cliq.shared.assaabloy.com/ws/data/v2/")]
        [System.ServiceModel.FaultContractAttribute(typeof(LORBELIX.CWMQueryServiceAPI.invalidDataException), Action="", Name="invalidDataException", Namespace="http://cliq.shared.assaabloy.com/ws/data/v2/")]
        [System.ServiceModel.FaultContractAttribute(typeof(LORBELIX.CWMQueryServiceAPI.invalidStateException), Action="", Name="invalidStateException", Namespace="http://cliq.shared.assaabloy.com/ws/data/v2/")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="cylinderGroup")]
        LORBELIX.CWMQueryServiceAPI.searchCylinderGroupsResponse searchCylinderGroups(LORBELIX.CWMQueryServiceAPI.searchCylinderGroupsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<LORBELIX.CWMQueryServiceAPI.searchCylinderGroupsResponse> searchCylinderGroupsAsync(LORBELIX.CWMQueryServiceAPI.searchCylinderGroupsRequest request);
        
        // CODEGEN: Generating message contract since the operation searchPersonsWithKeys is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(LORBELIX.CWMQueryServiceAPI.systemException), Action="", Name="systemException", Namespace="http://cliq.shared.assaabloy.com/ws/data/v2/")]
        [System.ServiceModel.FaultContractAttribute(typeof(LORBELIX.CWMQueryServiceAPI.invalidDataException), Action="", Name="invalidDataException", Namespace="http://cliq.shared.assaabloy.com/ws/data/v2/")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="person")]
        LORBELIX.CWMQueryServiceAPI.searchPersonsWithKeysResponse searchPersonsWithKeys(LORBELIX.CWMQueryServiceAPI.searchPersonsWithKeysRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<LORBELIX.CWMQueryServiceAPI.searchPersonsWithKeysResponse> searchPersonsWithKeysAsync(LORBELIX.CWMQueryServiceAPI.searchPersonsWithKeysRequest request);
        
        // CODEGEN: Generating message contract since the operation getKeysWithAccessToCylinderPlug is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(LORBELIX.CWMQueryServiceAPI.systemException), Action="", Name="systemException", Namespace="http://cliq.shared.assaabloy.com/ws/data/v2/")]
        [System.ServiceModel.FaultContractAttribute(typeof(LORBELIX.CWMQueryServiceAPI.invalidDataException), Action="", Name="invalidDataException", Namespace="http://cliq.shared.assaabloy.com/ws/data/v2/")]
        [System.ServiceModel.FaultContractAttribute(typeof(LORBELIX.CWMQueryServiceAPI.invalidStateException), Action="", Name="invalidStateException", Namespace="http://cliq.shared.assaabloy.com/ws/data/v2/")]
        [System.ServiceModel.FaultContractAttribute(typeof(LORBELIX.CWMQueryServiceAPI.identityNotFoundException), Action="", Name="identityNotFoundException", Namespace="http://cliq.shared.assaabloy.com/ws/data/v2/")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="keyAndKeyHolder")]
        LORBELIX.CWMQueryServiceAPI.getKeysWithAccessToCylinderPlugResponse getKeysWithAccessToCylinderPlug(LORBELIX.CWMQueryServiceAPI.getKeysWithAccessToCylinderPlugRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<LORBELIX.CWMQueryServiceAPI.getKeysWithAccessToCylinderPlugResponse> getKeysWithAccessToCylinderPlugAsync(LORBELIX.CWMQueryServiceAPI.getKeysWithAccessToCylinderPlugRequest request);
        
        // CODEGEN: Generating message contract since the operation getKeysWithPendingAccessToCylinderPlug is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(LORBELIX.CWMQueryServiceAPI.systemException), Action="", Name="systemException", Namespace="http://cliq.shared.assaabloy.com/ws/data/v2/")]
        [System.ServiceModel.FaultContractAttribute(typeof(LORBELIX.CWMQueryServiceAPI.identityNotFoundException), Action="", Name="identityNotFoundException", Namespace="http://cliq.shared.assaabloy.com/ws/data/v2/")]
        [System.ServiceModel.FaultContractAttribute(typeof(LORBELIX.CWMQueryServiceAPI.invalidDataException), Action="", Name="invalidDataException", Namespace="http://cliq.shared.assaabloy.com/ws/data/v2/")]
        [System.ServiceModel.FaultContractAttribute(typeof(LORBELIX.CWMQueryServiceAPI.invalidStateException), Action="", Name="invalidStateException", Namespace="http://cliq.shared.assaabloy.com/ws/data/v2/")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="keyAndKeyHolder")]
        LORBELIX.CWMQueryServiceAPI.getKeysWithPendingAccessToCylinderPlugResponse getKeysWithPendingAccessToCylinderPlug(LORBELIX.CWMQueryServiceAPI.getKeysWithPendingAccessToCylinderPlugRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<LORBELIX.CWMQueryServiceAPI.getKeysWithPendingAccessToCylinderPlugResponse> getKeysWithPendingAccessToCylinderPlugAsync(LORBELIX.CWMQueryServiceAPI.getKeysWithPendingAccessToCylinderPlugRequest request);
        
        // CODEGEN: Generating message contract since the operation getExplicitCylinderAuthorisationsForKey is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(LORBELIX.CWMQueryServiceAPI.systemException), Action="", Name="systemException", Namespace="http://cliq.shared.assaabloy.com/ws/data/v2/")]
        [System.ServiceModel.FaultContractAttribute(typeof(LORBELIX.CWMQueryServiceAPI.identityNotFoundException), Action="", Name="identityNotFoundException", Namespace="http://cliq.shared.assaabloy.com/ws/data/v2/")]
        [System.ServiceModel.FaultContractAttribute(typeof(LORBELIX.CWMQueryServiceAPI.invalidDataException), Action="", Name="invalidDataException", Namespace="http://cliq.shared.assaabloy.com/ws/data/v2/")]
        [System.ServiceModel.FaultContractAttribute(typeof(LORBELIX.CWMQueryServiceAPI.invalidStateException), Action="", Name="invalidStateException", Namespace="http://cliq.shared.assaabloy.com/ws/data/v2/")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="plugWithCylinder")]
        LORBELIX.CWMQueryServiceAPI.getExplicitCylinderAuthorisationsForKeyResponse getExplicitCylinderAuthorisationsForKey(LORBELIX.CWMQueryServiceAPI.getExplicitCylinderAuthorisationsForKeyRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<LORBELIX.CWMQueryServiceAPI.getExplicitCylinderAuthorisationsForKeyResponse> getExplicitCylinderAuthorisationsForKeyAsync(LORBELIX.CWMQueryServiceAPI.getExplicitCylinderAuthorisationsForKeyRequest request);
        
        // CODEGEN: Generating message contract since the operation getExplicitCylinderGroupAuthorisationsForKey is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(LORBELIX.CWMQueryServiceAPI.systemException), Action="", Name="systemException", Namespace="http://cliq.shared.assaabloy.com/ws/data/v2/")]
        [System.ServiceModel.FaultContractAttribute(typeof(LORBELIX.CWMQueryServiceAPI.identityNotFoundException), Action="", Name="identityNotFoundException", Namespace="http://cliq.shared.assaabloy.com/ws/data/v2/")]
        [System.ServiceModel.FaultContractAttribute(typeof(LORBELIX.CWMQueryServiceAPI.invalidDataException), Action="", Name="invalidDataException", Namespace="http://cliq.shared.assaabloy.com/ws/data/v2/")]
        [System.ServiceModel.FaultContractAttribute(typeof(LORBELIX.CWMQueryServiceAPI.invalidStateException), Action="", Name="invalidStateException", Namespace="http://cliq.shared.assaabloy.com/ws/data/v2/")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="cylinderGroup")]
        LORBELIX.CWMQueryServiceAPI.getExplicitCylinderGroupAuthorisationsForKeyResponse getExplicitCylinderGroupAuthorisationsForKey(LORBELIX.CWMQueryServiceAPI.getExplicitCylinderGroupAuthorisationsForKeyRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<LORBELIX.CWMQueryServiceAPI.getExplicitCylinderGroupAuthorisationsForKeyResponse> getExplicitCylinderGroupAuthorisationsForKeyAsync(LORBELIX.CWMQueryServiceAPI.getExplicitCylinderGroupAuthorisationsForKeyRequest request);
        
        // CODEGEN: Generating message contract since the operation getModifiedKeys is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(LORBELIX.CWMQueryServiceAPI.systemException), Action="", Name="systemException", Namespace="http://cliq.shared.assaabloy.com/ws/data/v2/")]
        [System.ServiceModel.FaultContractAttribute(typeof(LORBELIX.CWMQueryServiceAPI.invalidDataException), Action="", Name="invalidDataException", Namespace="http://cliq.shared.assaabloy.com/ws/data/v2/")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="keyIdentity")]
        LORBELIX.CWMQueryServiceAPI.getModifiedKeysResponse getModifiedKeys(LORBELIX.CWMQueryServiceAPI.getModifiedKeysRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<LORBELIX.CWMQueryServiceAPI.getModifiedKeysResponse> getModifiedKeysAsync(LORBELIX.CWMQueryServiceAPI.getModifiedKeysRequest request);
        
        // CODEGEN: Generating message contract since the operation getAccessListForAccessProfile is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(LORBELIX.CWMQueryServiceAPI.systemException), Action="", Name="systemException", Namespace="http://cliq.shared.assaabloy.com/ws/data/v2/")]
        [System.ServiceModel.FaultContractAttribute(typeof(LORBELIX.CWMQueryServiceAPI.invalidDataException), Action="", Name="invalidDataException", Namespace="http://cliq.shared.assaabloy.com/ws/data/v2/")]
        [System.ServiceModel.FaultContractAttribute(typeof(LORBELIX.CWMQueryServiceAPI.identityNotFoundException), Action="", Name="identityNotFoundException", Namespace="http://cliq.shared.assaabloy.com/ws/data/v2/")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="accessList")]
        LORBELIX.CWMQueryServiceAPI.getAccessListForAccessProfileResponse getAccessListForAccessProfile(LORBELIX.CWMQueryServiceAPI.getAccessListForAccessProfileRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<LORBELIX.CWMQueryServiceAPI.getAccessListForAccessProfileResponse> getAccessListForAccessProfileAsync(LORBELIX.CWMQueryServiceAPI.getAccessListForAccessProfileRequest request);
        
        // CODEGEN: Generating message contract since the operation getModifiedRemotePDs is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(LORBELIX.CWMQueryServiceAPI.systemException), Action="", Name="systemException", Namespace="http://cliq.shared.assaabloy.com/ws/data/v2/")]
        [System.ServiceModel.FaultContractAttribute(typeof(LORBELIX.CWMQueryServiceAPI.invalidDataException), Action="", Name="invalidDataException", Namespace="http://cliq.shared.assaabloy.com/ws/data/v2/")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="remotePdIdentity")]
        LORBELIX.CWMQueryServiceAPI.getModifiedRemotePDsResponse getModifiedRemotePDs(LORBELIX.CWMQueryServiceAPI.getModifiedRemotePDsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<LORBELIX.CWMQueryServiceAPI.getModifiedRemotePDsResponse> getModifiedRemotePDsAsync(LORBELIX.CWMQueryServiceAPI.getModifiedRemotePDsRequest request);
        
        // CODEGEN: Generating message contract since the operation getPersonsWithModifiedListOfAccessProfiles is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(LORBELIX.CWMQueryServiceAPI.systemException), Action="", Name="systemException", Namespace="http://cliq.shared.assaabloy.com/ws/data/v2/")]
        [System.ServiceModel.FaultContractAttribute(typeof(LORBELIX.CWMQueryServiceAPI.invalidDataException), Action="", Name="invalidDataException", Namespace="http://cliq.shared.assaabloy.com/ws/data/v2/")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="personWithAccessProfiles")]
        LORBELIX.CWMQueryServiceAPI.getPersonsWithModifiedListOfAccessProfilesResponse getPersonsWithModifiedListOfAccessProfiles(LORBELIX.CWMQueryServiceAPI.getPersonsWithModifiedListOfAccessProfilesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<LORBELIX.CWMQueryServiceAPI.getPersonsWithModifiedListOfAccessProfilesResponse> getPersonsWithModifiedListOfAccessProfilesAsync(LORBELIX.CWMQueryServiceAPI.getPersonsWithModifiedListOfAccessProfilesRequest request);
    }
}
