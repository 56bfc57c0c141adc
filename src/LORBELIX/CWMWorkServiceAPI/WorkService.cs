namespace LORBELIX.CWMWorkServiceAPI {
    using System.Xml.Serialization;
    using System;
    using System.ServiceModel;
    using System.Threading.Tasks;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://cliq.shared.assaabloy.com/ws/work/v2/", ConfigurationName="CWMWorkServiceAPI.WorkService")]
    public interface WorkService {
        
        // CODEGEN: Generating message contract since member resetKey has multiple return values.
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(systemException), Action="", Name="systemException", Namespace="http://cliq.shared.assaabloy.com/ws/data/v2/")]
        [System.ServiceModel.FaultContractAttribute(typeof(identityNotFoundException), Action="", Name="identityNotFoundException", Namespace="http://cliq.shared.assaabloy.com/ws/data/v2/")]
        [System.ServiceModel.FaultContractAttribute(typeof(invalidDataException), Action="", Name="invalidDataException", Namespace="http://cliq.shared.assaabloy.com/ws/data/v2/")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        resetKeyResponse resetKey(resetKeyRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<resetKeyResponse> resetKeyAsync(resetKeyRequest request);
        
        // CODEGEN: Generating message contract since member updateKeyCylinderAuthorisations has multiple return values.
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(invalidDataException), Action="", Name="invalidDataException", Namespace="http://cliq.shared.assaabloy.com/ws/data/v2/")]
        [System.ServiceModel.FaultContractAttribute(typeof(systemException), Action="", Name="systemException", Namespace="http://cliq.shared.assaabloy.com/ws/data/v2/")]
        [System.ServiceModel.FaultContractAttribute(typeof(identityNotFoundException), Action="", Name="identityNotFoundException", Namespace="http://cliq.shared.assaabloy.com/ws/data/v2/")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        updateKeyCylinderAuthorisationsResponse updateKeyCylinderAuthorisations(updateKeyCylinderAuthorisationsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<updateKeyCylinderAuthorisationsResponse> updateKeyCylinderAuthorisationsAsync(updateKeyCylinderAuthorisationsRequest request);
        
        // CODEGEN: Generating message contract since member updateKeyCylinderGroupAuthorisations has multiple return values.
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(invalidDataException), Action="", Name="invalidDataException", Namespace="http://cliq.shared.assaabloy.com/ws/data/v2/")]
        [System.ServiceModel.FaultContractAttribute(typeof(systemException), Action="", Name="systemException", Namespace="http://cliq.shared.assaabloy.com/ws/data/v2/")]
        [System.ServiceModel.FaultContractAttribute(typeof(identityNotFoundException), Action="", Name="identityNotFoundException", Namespace="http://cliq.shared.assaabloy.com/ws/data/v2/")]
        [System.ServiceModel.FaultContractAttribute(typeof(invalidStateException), Action="", Name="invalidStateException", Namespace="http://cliq.shared.assaabloy.com/ws/data/v2/")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        updateKeyCylinderGroupAuthorisationsResponse updateKeyCylinderGroupAuthorisations(updateKeyCylinderGroupAuthorisationsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<updateKeyCylinderGroupAuthorisationsResponse> updateKeyCylinderGroupAuthorisationsAsync(updateKeyCylinderGroupAuthorisationsRequest request);
        
        // CODEGEN: Generating message contract since member updateKeyValidity has multiple return values.
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(invalidDataException), Action="", Name="invalidDataException", Namespace="http://cliq.shared.assaabloy.com/ws/data/v2/")]
        [System.ServiceModel.FaultContractAttribute(typeof(systemException), Action="", Name="systemException", Namespace="http://cliq.shared.assaabloy.com/ws/data/v2/")]
        [System.ServiceModel.FaultContractAttribute(typeof(identityNotFoundException), Action="", Name="identityNotFoundException", Namespace="http://cliq.shared.assaabloy.com/ws/data/v2/")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        updateKeyValidityResponse updateKeyValidity(updateKeyValidityRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<updateKeyValidityResponse> updateKeyValidityAsync(updateKeyValidityRequest request);
        
        // CODEGEN: Generating message contract since member updateKeySchedule has multiple return values.
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(invalidDataException), Action="", Name="invalidDataException", Namespace="http://cliq.shared.assaabloy.com/ws/data/v2/")]
        [System.ServiceModel.FaultContractAttribute(typeof(systemException), Action="", Name="systemException", Namespace="http://cliq.shared.assaabloy.com/ws/data/v2/")]
        [System.ServiceModel.FaultContractAttribute(typeof(identityNotFoundException), Action="", Name="identityNotFoundException", Namespace="http://cliq.shared.assaabloy.com/ws/data/v2/")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        updateKeyScheduleResponse updateKeySchedule(updateKeyScheduleRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<updateKeyScheduleResponse> updateKeyScheduleAsync(updateKeyScheduleRequest request);
        
        // CODEGEN: Generating message contract since member addAccessProfileToPerson has multiple return values.
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(systemException), Action="", Name="systemException", Namespace="http://cliq.shared.assaabloy.com/ws/data/v2/")]
        [System.ServiceModel.FaultContractAttribute(typeof(invalidDataException), Action="", Name="invalidDataException", Namespace="http://cliq.shared.assaabloy.com/ws/data/v2/")]
        [System.ServiceModel.FaultContractAttribute(typeof(identityNotFoundException), Action="", Name="identityNotFoundException", Namespace="http://cliq.shared.assaabloy.com/ws/data/v2/")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        addAccessProfileToPersonResponse addAccessProfileToPerson(addAccessProfileToPersonRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<addAccessProfileToPersonResponse> addAccessProfileToPersonAsync(addAccessProfileToPersonRequest request);
        
        // CODEGEN: Generating message contract since member removeAccessProfileFromPerson has multiple return values.
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(systemException), Action="", Name="systemException", Namespace="http://cliq.shared.assaabloy.com/ws/data/v2/")]
        [System.ServiceModel.FaultContractAttribute(typeof(identityNotFoundException), Action="", Name="identityNotFoundException", Namespace="http://cliq.shared.assaabloy.com/ws/data/v2/")]
        [System.ServiceModel.FaultContractAttribute(typeof(invalidDataException), Action="", Name="invalidDataException", Namespace="http://cliq.shared.assaabloy.com/ws/data/v2/")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        removeAccessProfileFromPersonResponse removeAccessProfileFromPerson(removeAccessProfileFromPersonRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<removeAccessProfileFromPersonResponse> removeAccessProfileFromPersonAsync(removeAccessProfileFromPersonRequest request);
        
        // CODEGEN: Generating message contract since member addAccessProfileToKey has multiple return values.
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(systemException), Action="", Name="systemException", Namespace="http://cliq.shared.assaabloy.com/ws/data/v2/")]
        [System.ServiceModel.FaultContractAttribute(typeof(invalidDataException), Action="", Name="invalidDataException", Namespace="http://cliq.shared.assaabloy.com/ws/data/v2/")]
        [System.ServiceModel.FaultContractAttribute(typeof(identityNotFoundException), Action="", Name="identityNotFoundException", Namespace="http://cliq.shared.assaabloy.com/ws/data/v2/")]
        [System.ServiceModel.FaultContractAttribute(typeof(invalidStateException), Action="", Name="invalidStateException", Namespace="http://cliq.shared.assaabloy.com/ws/data/v2/")]
        [System.ServiceModel.FaultContractAttribute(typeof(concurrentDataModificationException), Action="", Name="concurrentDataModificationException", Namespace="http://cliq.shared.assaabloy.com/ws/data/extra_r9_0/v2/")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        addAccessProfileToKeyResponse addAccessProfileToKey(addAccessProfileToKeyRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<addAccessProfileToKeyResponse> addAccessProfileToKeyAsync(addAccessProfileToKeyRequest request);
        
        // CODEGEN: Generating message contract since member removeAccessProfileFromKey has multiple return values.
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(systemException), Action="", Name="systemException", Namespace="http://cliq.shared.assaabloy.com/ws/data/v2/")]
        [System.ServiceModel.FaultContractAttribute(typeof(identityNotFoundException), Action="", Name="identityNotFoundException", Namespace="http://cliq.shared.assaabloy.com/ws/data/v2/")]
        [System.ServiceModel.FaultContractAttribute(typeof(invalidDataException), Action="", Name="invalidDataException", Namespace="http://cliq.shared.assaabloy.com/ws/data/v2/")]
        [System.ServiceModel.FaultContractAttribute(typeof(invalidStateException), Action="", Name="invalidStateException", Namespace="http://cliq.shared.assaabloy.com/ws/data/v2/")]
        [System.ServiceModel.FaultContractAttribute(typeof(concurrentDataModificationException), Action="", Name="concurrentDataModificationException", Namespace="http://cliq.shared.assaabloy.com/ws/data/extra_r9_0/v2/")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        removeAccessProfileFromKeyResponse removeAccessProfileFromKey(removeAccessProfileFromKeyRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<removeAccessProfileFromKeyResponse> removeAccessProfileFromKeyAsync(removeAccessProfileFromKeyRequest request);
        
        // CODEGEN: Generating message contract since member deleteAccessProfile has multiple return values.
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(systemException), Action="", Name="systemException", Namespace="http://cliq.shared.assaabloy.com/ws/data/v2/")]
        [System.ServiceModel.FaultContractAttribute(typeof(identityNotFoundException), Action="", Name="identityNotFoundException", Namespace="http://cliq.shared.assaabloy.com/ws/data/v2/")]
        [System.ServiceModel.FaultContractAttribute(typeof(invalidDataException), Action="", Name="invalidDataException", Namespace="http://cliq.shared.assaabloy.com/ws/data/v2/")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        deleteAccessProfileResponse deleteAccessProfile(deleteAccessProfileRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<deleteAccessProfileResponse> deleteAccessProfileAsync(deleteAccessProfileRequest request);
        
        // CODEGEN: Generating message contract since member handOutKey has multiple return values.
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(systemException), Action="", Name="systemException", Namespace="http://cliq.shared.assaabloy.com/ws/data/v2/")]
        [System.ServiceModel.FaultContractAttribute(typeof(invalidStateException), Action="", Name="invalidStateException", Namespace="http://cliq.shared.assaabloy.com/ws/data/v2/")]
        [System.ServiceModel.FaultContractAttribute(typeof(invalidDataException), Action="", Name="invalidDataException", Namespace="http://cliq.shared.assaabloy.com/ws/data/v2/")]
        [System.ServiceModel.FaultContractAttribute(typeof(identityNotFoundException), Action="", Name="identityNotFoundException", Namespace="http://cliq.shared.assaabloy.com/ws/data/v2/")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        handOutKeyResponse handOutKey(handOutKeyRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<handOutKeyResponse> handOutKeyAsync(handOutKeyRequest request);
        
        // CODEGEN: Generating message contract since member handInKey has multiple return values.
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(systemException), Action="", Name="systemException", Namespace="http://cliq.shared.assaabloy.com/ws/data/v2/")]
        [System.ServiceModel.FaultContractAttribute(typeof(invalidStateException), Action="", Name="invalidStateException", Namespace="http://cliq.shared.assaabloy.com/ws/data/v2/")]
        [System.ServiceModel.FaultContractAttribute(typeof(identityNotFoundException), Action="", Name="identityNotFoundException", Namespace="http://cliq.shared.assaabloy.com/ws/data/v2/")]
        [System.ServiceModel.FaultContractAttribute(typeof(invalidDataException), Action="", Name="invalidDataException", Namespace="http://cliq.shared.assaabloy.com/ws/data/v2/")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        handInKeyResponse handInKey(handInKeyRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<handInKeyResponse> handInKeyAsync(handInKeyRequest request);
        
        // CODEGEN: Generating message contract since member requestKeyAuditTrail has multiple return values.
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(invalidDataException), Action="", Name="invalidDataException", Namespace="http://cliq.shared.assaabloy.com/ws/data/v2/")]
        [System.ServiceModel.FaultContractAttribute(typeof(systemException), Action="", Name="systemException", Namespace="http://cliq.shared.assaabloy.com/ws/data/v2/")]
        [System.ServiceModel.FaultContractAttribute(typeof(identityNotFoundException), Action="", Name="identityNotFoundException", Namespace="http://cliq.shared.assaabloy.com/ws/data/v2/")]
        [System.ServiceModel.FaultContractAttribute(typeof(invalidStateException), Action="", Name="invalidStateException", Namespace="http://cliq.shared.assaabloy.com/ws/data/v2/")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        requestKeyAuditTrailResponse requestKeyAuditTrail(requestKeyAuditTrailRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<requestKeyAuditTrailResponse> requestKeyAuditTrailAsync(requestKeyAuditTrailRequest request);
        
        // CODEGEN: Generating message contract since member cancelKeyAuditTrail has multiple return values.
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(invalidDataException), Action="", Name="invalidDataException", Namespace="http://cliq.shared.assaabloy.com/ws/data/v2/")]
        [System.ServiceModel.FaultContractAttribute(typeof(systemException), Action="", Name="systemException", Namespace="http://cliq.shared.assaabloy.com/ws/data/v2/")]
        [System.ServiceModel.FaultContractAttribute(typeof(identityNotFoundException), Action="", Name="identityNotFoundException", Namespace="http://cliq.shared.assaabloy.com/ws/data/v2/")]
        [System.ServiceModel.FaultContractAttribute(typeof(invalidStateException), Action="", Name="invalidStateException", Namespace="http://cliq.shared.assaabloy.com/ws/data/v2/")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        cancelKeyAuditTrailResponse cancelKeyAuditTrail(cancelKeyAuditTrailRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<cancelKeyAuditTrailResponse> cancelKeyAuditTrailAsync(cancelKeyAuditTrailRequest request);
        
        // CODEGEN: Generating message contract since member declareKeyLost has multiple return values.
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(systemException), Action="", Name="systemException", Namespace="http://cliq.shared.assaabloy.com/ws/data/v2/")]
        [System.ServiceModel.FaultContractAttribute(typeof(identityNotFoundException), Action="", Name="identityNotFoundException", Namespace="http://cliq.shared.assaabloy.com/ws/data/v2/")]
        [System.ServiceModel.FaultContractAttribute(typeof(invalidDataException), Action="", Name="invalidDataException", Namespace="http://cliq.shared.assaabloy.com/ws/data/v2/")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        declareKeyLostResponse declareKeyLost(declareKeyLostRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<declareKeyLostResponse> declareKeyLostAsync(declareKeyLostRequest request);
        
        // CODEGEN: Generating message contract since member declareKeyFound has multiple return values.
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(systemException), Action="", Name="systemException", Namespace="http://cliq.shared.assaabloy.com/ws/data/v2/")]
        [System.ServiceModel.FaultContractAttribute(typeof(identityNotFoundException), Action="", Name="identityNotFoundException", Namespace="http://cliq.shared.assaabloy.com/ws/data/v2/")]
        [System.ServiceModel.FaultContractAttribute(typeof(invalidDataException), Action="", Name="invalidDataException", Namespace="http://cliq.shared.assaabloy.com/ws/data/v2/")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        declareKeyFoundResponse declareKeyFound(declareKeyFoundRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<declareKeyFoundResponse> declareKeyFoundAsync(declareKeyFoundRequest request);
        
        // CODEGEN: Generating message contract since member declareKeyBroken has multiple return values.
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(systemException), Action="", Name="systemException", Namespace="http://cliq.shared.assaabloy.com/ws/data/v2/")]
        [System.ServiceModel.FaultContractAttribute(typeof(identityNotFoundException), Action="", Name="identityNotFoundException", Namespace="http://cliq.shared.assaabloy.com/ws/data/v2/")]
        [System.ServiceModel.FaultContractAttribute(typeof(invalidDataException), Action="", Name="invalidDataException", Namespace="http://cliq.shared.assaabloy.com/ws/data/v2/")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        declareKeyBrokenResponse declareKeyBroken(declareKeyBrokenRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<declareKeyBrokenResponse> declareKeyBrokenAsync(declareKeyBrokenRequest request);
        
        // CODEGEN: Generating message contract since member declareKeyOperational has multiple return values.
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(systemException), Action="", Name="systemException", Namespace="http://cliq.shared.assaabloy.com/ws/data/v2/")]
        [System.ServiceModel.FaultContractAttribute(typeof(identityNotFoundException), Action="", Name="identityNotFoundException", Namespace="http://cliq.shared.assaabloy.com/ws/data/v2/")]
        [System.ServiceModel.FaultContractAttribute(typeof(invalidStateException), Action="", Name="invalidStateException", Namespace="http://cliq.shared.assaabloy.com/ws/data/v2/")]
        [System.ServiceModel.FaultContractAttribute(typeof(invalidDataException), Action="", Name="invalidDataException", Namespace="http://cliq.shared.assaabloy.com/ws/data/v2/")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        declareKeyOperationalResponse declareKeyOperational(declareKeyOperationalRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<declareKeyOperationalResponse> declareKeyOperationalAsync(declareKeyOperationalRequest request);
        
        // CODEGEN: Generating message contract since member declareCylinderBroken has multiple return values.
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(systemException), Action="", Name="systemException", Namespace="http://cliq.shared.assaabloy.com/ws/data/v2/")]
        [System.ServiceModel.FaultContractAttribute(typeof(identityNotFoundException), Action="", Name="identityNotFoundException", Namespace="http://cliq.shared.assaabloy.com/ws/data/v2/")]
        [System.ServiceModel.FaultContractAttribute(typeof(invalidDataException), Action="", Name="invalidDataException", Namespace="http://cliq.shared.assaabloy.com/ws/data/v2/")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        declareCylinderBrokenResponse declareCylinderBroken(declareCylinderBrokenRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<declareCylinderBrokenResponse> declareCylinderBrokenAsync(declareCylinderBrokenRequest request);
        
        // CODEGEN: Generating message contract since member declareCylinderOperational has multiple return values.
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(systemException), Action="", Name="systemException", Namespace="http://cliq.shared.assaabloy.com/ws/data/v2/")]
        [System.ServiceModel.FaultContractAttribute(typeof(identityNotFoundException), Action="", Name="identityNotFoundException", Namespace="http://cliq.shared.assaabloy.com/ws/data/v2/")]
        [System.ServiceModel.FaultContractAttribute(typeof(invalidDataException), Action="", Name="invalidDataException", Namespace="http://cliq.shared.assaabloy.com/ws/data/v2/")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        declareCylinderOperationalResponse declareCylinderOperational(declareCylinderOperationalRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<declareCylinderOperationalResponse> declareCylinderOperationalAsync(declareCylinderOperationalRequest request);
        
        // CODEGEN: Generating message contract since member updateCylinder has multiple return values.
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(systemException), Action="", Name="systemException", Namespace="http://cliq.shared.assaabloy.com/ws/data/v2/")]
        [System.ServiceModel.FaultContractAttribute(typeof(invalidDataException), Action="", Name="invalidDataException", Namespace="http://cliq.shared.assaabloy.com/ws/data/v2/")]
        [System.ServiceModel.FaultContractAttribute(typeof(identityNotFoundException), Action="", Name="identityNotFoundException", Namespace="http://cliq.shared.assaabloy.com/ws/data/v2/")]
        [System.ServiceModel.FaultContractAttribute(typeof(invalidStateException), Action="", Name="invalidStateException", Namespace="http://cliq.shared.assaabloy.com/ws/data/v2/")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        updateCylinderResponse updateCylinder(updateCylinderRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<updateCylinderResponse> updateCylinderAsync(updateCylinderRequest request);
        
        // CODEGEN: Generating message contract since member changeCylinderGroup has multiple return values.
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(systemException), Action="", Name="systemException", Namespace="http://cliq.shared.assaabloy.com/ws/data/v2/")]
        [System.ServiceModel.FaultContractAttribute(typeof(identityNotFoundException), Action="", Name="identityNotFoundException", Namespace="http://cliq.shared.assaabloy.com/ws/data/v2/")]
        [System.ServiceModel.FaultContractAttribute(typeof(invalidDataException), Action="", Name="invalidDataException", Namespace="http://cliq.shared.assaabloy.com/ws/data/v2/")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        changeCylinderGroupResponse changeCylinderGroup(changeCylinderGroupRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<changeCylinderGroupResponse> changeCylinderGroupAsync(changeCylinderGroupRequest request);
        
        // CODEGEN: Generating message contract since member assignCylinderJobsToCKey has multiple return values.
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(systemException), Action="", Name="systemException", Namespace="http://cliq.shared.assaabloy.com/ws/data/v2/")]
        [System.ServiceModel.FaultContractAttribute(typeof(identityNotFoundException), Action="", Name="identityNotFoundException", Namespace="http://cliq.shared.assaabloy.com/ws/data/v2/")]
        [System.ServiceModel.FaultContractAttribute(typeof(invalidDataException), Action="", Name="invalidDataException", Namespace="http://cliq.shared.assaabloy.com/ws/data/v2/")]
        [System.ServiceModel.FaultContractAttribute(typeof(invalidStateException), Action="", Name="invalidStateException", Namespace="http://cliq.shared.assaabloy.com/ws/data/v2/")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        assignCylinderJobsToCKeyResponse assignCylinderJobsToCKey(assignCylinderJobsToCKeyRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<assignCylinderJobsToCKeyResponse> assignCylinderJobsToCKeyAsync(assignCylinderJobsToCKeyRequest request);
        
        // CODEGEN: Generating message contract since member updateKeyPinValidation has multiple return values.
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(invalidDataException), Action="", Name="invalidDataException", Namespace="http://cliq.shared.assaabloy.com/ws/data/v2/")]
        [System.ServiceModel.FaultContractAttribute(typeof(systemException), Action="", Name="systemException", Namespace="http://cliq.shared.assaabloy.com/ws/data/v2/")]
        [System.ServiceModel.FaultContractAttribute(typeof(identityNotFoundException), Action="", Name="identityNotFoundException", Namespace="http://cliq.shared.assaabloy.com/ws/data/v2/")]
        [System.ServiceModel.FaultContractAttribute(typeof(invalidStateException), Action="", Name="invalidStateException", Namespace="http://cliq.shared.assaabloy.com/ws/data/v2/")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        updateKeyPinValidationResponse updateKeyPinValidation(updateKeyPinValidationRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<updateKeyPinValidationResponse> updateKeyPinValidationAsync(updateKeyPinValidationRequest request);
        
        // CODEGEN: Generating message contract since member createAccessProfile has multiple return values.
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(invalidDataException), Action="", Name="invalidDataException", Namespace="http://cliq.shared.assaabloy.com/ws/data/v2/")]
        [System.ServiceModel.FaultContractAttribute(typeof(systemException), Action="", Name="systemException", Namespace="http://cliq.shared.assaabloy.com/ws/data/v2/")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="accessProfileIdentity")]
        createAccessProfileResponse createAccessProfile(createAccessProfileRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<createAccessProfileResponse> createAccessProfileAsync(createAccessProfileRequest request);
        
        // CODEGEN: Generating message contract since member updateAccessProfile has multiple return values.
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(invalidDataException), Action="", Name="invalidDataException", Namespace="http://cliq.shared.assaabloy.com/ws/data/v2/")]
        [System.ServiceModel.FaultContractAttribute(typeof(systemException), Action="", Name="systemException", Namespace="http://cliq.shared.assaabloy.com/ws/data/v2/")]
        [System.ServiceModel.FaultContractAttribute(typeof(identityNotFoundException), Action="", Name="identityNotFoundException", Namespace="http://cliq.shared.assaabloy.com/ws/data/v2/")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        updateAccessProfileResponse updateAccessProfile(updateAccessProfileRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<updateAccessProfileResponse> updateAccessProfileAsync(updateAccessProfileRequest request);
        
        // CODEGEN: Generating message contract since member addCylinderPlugsToAccessProfile has multiple return values.
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(systemException), Action="", Name="systemException", Namespace="http://cliq.shared.assaabloy.com/ws/data/v2/")]
        [System.ServiceModel.FaultContractAttribute(typeof(invalidDataException), Action="", Name="invalidDataException", Namespace="http://cliq.shared.assaabloy.com/ws/data/v2/")]
        [System.ServiceModel.FaultContractAttribute(typeof(identityNotFoundException), Action="", Name="identityNotFoundException", Namespace="http://cliq.shared.assaabloy.com/ws/data/v2/")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        addCylinderPlugsToAccessProfileResponse addCylinderPlugsToAccessProfile(addCylinderPlugsToAccessProfileRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<addCylinderPlugsToAccessProfileResponse> addCylinderPlugsToAccessProfileAsync(addCylinderPlugsToAccessProfileRequest request);
        
        // CODEGEN: Generating message contract since member removeCylinderPlugsFromAccessProfile has multiple return values.
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(systemException), Action="", Name="systemException", Namespace="http://cliq.shared.assaabloy.com/ws/data/v2/")]
        [System.ServiceModel.FaultContractAttribute(typeof(invalidDataException), Action="", Name="invalidDataException", Namespace="http://cliq.shared.assaabloy.com/ws/data/v2/")]
        [System.ServiceModel.FaultContractAttribute(typeof(identityNotFoundException), Action="", Name="identityNotFoundException", Namespace="http://cliq.shared.assaabloy.com/ws/data/v2/")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        removeCylinderPlugsFromAccessProfileResponse removeCylinderPlugsFromAccessProfile(removeCylinderPlugsFromAccessProfileRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<removeCylinderPlugsFromAccessProfileResponse> removeCylinderPlugsFromAccessProfileAsync(removeCylinderPlugsFromAccessProfileRequest request);
        
        // CODEGEN: Generating message contract since member addCylinderGroupsToAccessProfile has multiple return values.
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(systemException), Action="", Name="systemException", Namespace="http://cliq.shared.assaabloy.com/ws/data/v2/")]
        [System.ServiceModel.FaultContractAttribute(typeof(invalidDataException), Action="", Name="invalidDataException", Namespace="http://cliq.shared.assaabloy.com/ws/data/v2/")]
        [System.ServiceModel.FaultContractAttribute(typeof(identityNotFoundException), Action="", Name="identityNotFoundException", Namespace="http://cliq.shared.assaabloy.com/ws/data/v2/")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        addCylinderGroupsToAccessProfileResponse addCylinderGroupsToAccessProfile(addCylinderGroupsToAccessProfileRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<addCylinderGroupsToAccessProfileResponse> addCylinderGroupsToAccessProfileAsync(addCylinderGroupsToAccessProfileRequest request);
        
        // CODEGEN: Generating message contract since member removeCylinderGroupsFromAccessProfile has multiple return values.
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(systemException), Action="", Name="systemException", Namespace="http://cliq.shared.assaabloy.com/ws/data/v2/")]
        [System.ServiceModel.FaultContractAttribute(typeof(invalidDataException), Action="", Name="invalidDataException", Namespace="http://cliq.shared.assaabloy.com/ws/data/v2/")]
        [System.ServiceModel.FaultContractAttribute(typeof(identityNotFoundException), Action="", Name="identityNotFoundException", Namespace="http://cliq.shared.assaabloy.com/ws/data/v2/")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        removeCylinderGroupsFromAccessProfileResponse removeCylinderGroupsFromAccessProfile(removeCylinderGroupsFromAccessProfileRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<removeCylinderGroupsFromAccessProfileResponse> removeCylinderGroupsFromAccessProfileAsync(removeCylinderGroupsFromAccessProfileRequest request);
    }
}
