namespace LORBELIX.CWMWorkServiceAPI
{
    #pragma warning disable 1591

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class WorkServiceClient : System.ServiceModel.ClientBase<WorkService>, WorkService {
        
        public WorkServiceClient() {
        }
        
        public WorkServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public WorkServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public WorkServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public WorkServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        resetKeyResponse WorkService.resetKey(resetKeyRequest request) {
            return base.Channel.resetKey(request);
        }
        
        public void resetKey(string keyIdentity) {
            resetKeyRequest inValue = new resetKeyRequest();
            inValue.keyIdentity = keyIdentity;
            resetKeyResponse retVal = ((WorkService)(this)).resetKey(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<resetKeyResponse> WorkService.resetKeyAsync(resetKeyRequest request) {
            return base.Channel.resetKeyAsync(request);
        }
        
        public System.Threading.Tasks.Task<resetKeyResponse> resetKeyAsync(string keyIdentity) {
            resetKeyRequest inValue = new resetKeyRequest();
            inValue.keyIdentity = keyIdentity;
            return ((WorkService)(this)).resetKeyAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        updateKeyCylinderAuthorisationsResponse WorkService.updateKeyCylinderAuthorisations(updateKeyCylinderAuthorisationsRequest request) {
            return base.Channel.updateKeyCylinderAuthorisations(request);
        }
        
        public void updateKeyCylinderAuthorisations(string keyIdentity, LORBELIX.CWMWorkServiceAPI.authorisationUpdate cylinderPlugIdentities) {
            updateKeyCylinderAuthorisationsRequest inValue = new updateKeyCylinderAuthorisationsRequest();
            inValue.keyIdentity = keyIdentity;
            inValue.cylinderPlugIdentities = cylinderPlugIdentities;
            updateKeyCylinderAuthorisationsResponse retVal = ((WorkService)(this)).updateKeyCylinderAuthorisations(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<updateKeyCylinderAuthorisationsResponse> WorkService.updateKeyCylinderAuthorisationsAsync(updateKeyCylinderAuthorisationsRequest request) {
            return base.Channel.updateKeyCylinderAuthorisationsAsync(request);
        }
        
        public System.Threading.Tasks.Task<updateKeyCylinderAuthorisationsResponse> updateKeyCylinderAuthorisationsAsync(string keyIdentity, LORBELIX.CWMWorkServiceAPI.authorisationUpdate cylinderPlugIdentities) {
            updateKeyCylinderAuthorisationsRequest inValue = new updateKeyCylinderAuthorisationsRequest();
            inValue.keyIdentity = keyIdentity;
            inValue.cylinderPlugIdentities = cylinderPlugIdentities;
            return ((WorkService)(this)).updateKeyCylinderAuthorisationsAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        updateKeyCylinderGroupAuthorisationsResponse WorkService.updateKeyCylinderGroupAuthorisations(updateKeyCylinderGroupAuthorisationsRequest request) {
            return base.Channel.updateKeyCylinderGroupAuthorisations(request);
        }
        
        public void updateKeyCylinderGroupAuthorisations(string keyIdentity, authorisationCylinderGroupUpdate cylinderGroupIdentities) {
            updateKeyCylinderGroupAuthorisationsRequest inValue = new updateKeyCylinderGroupAuthorisationsRequest();
            inValue.keyIdentity = keyIdentity;
            inValue.cylinderGroupIdentities = cylinderGroupIdentities;
            updateKeyCylinderGroupAuthorisationsResponse retVal = ((WorkService)(this)).updateKeyCylinderGroupAuthorisations(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<updateKeyCylinderGroupAuthorisationsResponse> WorkService.updateKeyCylinderGroupAuthorisationsAsync(updateKeyCylinderGroupAuthorisationsRequest request) {
            return base.Channel.updateKeyCylinderGroupAuthorisationsAsync(request);
        }
        
        public System.Threading.Tasks.Task<updateKeyCylinderGroupAuthorisationsResponse> updateKeyCylinderGroupAuthorisationsAsync(string keyIdentity, authorisationCylinderGroupUpdate cylinderGroupIdentities) {
            updateKeyCylinderGroupAuthorisationsRequest inValue = new updateKeyCylinderGroupAuthorisationsRequest();
            inValue.keyIdentity = keyIdentity;
            inValue.cylinderGroupIdentities = cylinderGroupIdentities;
            return ((WorkService)(this)).updateKeyCylinderGroupAuthorisationsAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        updateKeyValidityResponse WorkService.updateKeyValidity(updateKeyValidityRequest request) {
            return base.Channel.updateKeyValidity(request);
        }
        
        public void updateKeyValidity(string keyIdentity, validity newValidity) {
            updateKeyValidityRequest inValue = new updateKeyValidityRequest();
            inValue.keyIdentity = keyIdentity;
            inValue.newValidity = newValidity;
            updateKeyValidityResponse retVal = ((WorkService)(this)).updateKeyValidity(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<updateKeyValidityResponse> WorkService.updateKeyValidityAsync(updateKeyValidityRequest request) {
            return base.Channel.updateKeyValidityAsync(request);
        }
        
        public System.Threading.Tasks.Task<updateKeyValidityResponse> updateKeyValidityAsync(string keyIdentity, validity newValidity) {
            updateKeyValidityRequest inValue = new updateKeyValidityRequest();
            inValue.keyIdentity = keyIdentity;
            inValue.newValidity = newValidity;
            return ((WorkService)(this)).updateKeyValidityAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        updateKeyScheduleResponse WorkService.updateKeySchedule(updateKeyScheduleRequest request) {
            return base.Channel.updateKeySchedule(request);
        }
        
        public void updateKeySchedule(string keyIdentity, schedule schedule) {
            updateKeyScheduleRequest inValue = new updateKeyScheduleRequest();
            inValue.keyIdentity = keyIdentity;
            inValue.schedule = schedule;
            updateKeyScheduleResponse retVal = ((WorkService)(this)).updateKeySchedule(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<updateKeyScheduleResponse> WorkService.updateKeyScheduleAsync(updateKeyScheduleRequest request) {
            return base.Channel.updateKeyScheduleAsync(request);
        }
        
        public System.Threading.Tasks.Task<updateKeyScheduleResponse> updateKeyScheduleAsync(string keyIdentity, schedule schedule) {
            updateKeyScheduleRequest inValue = new updateKeyScheduleRequest();
            inValue.keyIdentity = keyIdentity;
            inValue.schedule = schedule;
            return ((WorkService)(this)).updateKeyScheduleAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        addAccessProfileToPersonResponse WorkService.addAccessProfileToPerson(addAccessProfileToPersonRequest request) {
            return base.Channel.addAccessProfileToPerson(request);
        }
        
        public void addAccessProfileToPerson(string personIdentity, string accessProfileIdentity) {
            addAccessProfileToPersonRequest inValue = new addAccessProfileToPersonRequest();
            inValue.personIdentity = personIdentity;
            inValue.accessProfileIdentity = accessProfileIdentity;
            addAccessProfileToPersonResponse retVal = ((WorkService)(this)).addAccessProfileToPerson(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<addAccessProfileToPersonResponse> WorkService.addAccessProfileToPersonAsync(addAccessProfileToPersonRequest request) {
            return base.Channel.addAccessProfileToPersonAsync(request);
        }
        
        public System.Threading.Tasks.Task<addAccessProfileToPersonResponse> addAccessProfileToPersonAsync(string personIdentity, string accessProfileIdentity) {
            addAccessProfileToPersonRequest inValue = new addAccessProfileToPersonRequest();
            inValue.personIdentity = personIdentity;
            inValue.accessProfileIdentity = accessProfileIdentity;
            return ((WorkService)(this)).addAccessProfileToPersonAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        removeAccessProfileFromPersonResponse WorkService.removeAccessProfileFromPerson(removeAccessProfileFromPersonRequest request) {
            return base.Channel.removeAccessProfileFromPerson(request);
        }
        
        public void removeAccessProfileFromPerson(string personIdentity, string accessProfileIdentity) {
            removeAccessProfileFromPersonRequest inValue = new removeAccessProfileFromPersonRequest();
            inValue.personIdentity = personIdentity;
            inValue.accessProfileIdentity = accessProfileIdentity;
            removeAccessProfileFromPersonResponse retVal = ((WorkService)(this)).removeAccessProfileFromPerson(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<removeAccessProfileFromPersonResponse> WorkService.removeAccessProfileFromPersonAsync(removeAccessProfileFromPersonRequest request) {
            return base.Channel.removeAccessProfileFromPersonAsync(request);
        }
        
        public System.Threading.Tasks.Task<removeAccessProfileFromPersonResponse> removeAccessProfileFromPersonAsync(string personIdentity, string accessProfileIdentity) {
            removeAccessProfileFromPersonRequest inValue = new removeAccessProfileFromPersonRequest();
            inValue.personIdentity = personIdentity;
            inValue.accessProfileIdentity = accessProfileIdentity;
            return ((WorkService)(this)).removeAccessProfileFromPersonAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        addAccessProfileToKeyResponse WorkService.addAccessProfileToKey(addAccessProfileToKeyRequest request) {
            return base.Channel.addAccessProfileToKey(request);
        }
        
        public void addAccessProfileToKey(string keyIdentity, string accessProfileIdentity) {
            addAccessProfileToKeyRequest inValue = new addAccessProfileToKeyRequest();
            inValue.keyIdentity = keyIdentity;
            inValue.accessProfileIdentity = accessProfileIdentity;
            addAccessProfileToKeyResponse retVal = ((WorkService)(this)).addAccessProfileToKey(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<addAccessProfileToKeyResponse> WorkService.addAccessProfileToKeyAsync(addAccessProfileToKeyRequest request) {
            return base.Channel.addAccessProfileToKeyAsync(request);
        }
        
        public System.Threading.Tasks.Task<addAccessProfileToKeyResponse> addAccessProfileToKeyAsync(string keyIdentity, string accessProfileIdentity) {
            addAccessProfileToKeyRequest inValue = new addAccessProfileToKeyRequest();
            inValue.keyIdentity = keyIdentity;
            inValue.accessProfileIdentity = accessProfileIdentity;
            return ((WorkService)(this)).addAccessProfileToKeyAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        removeAccessProfileFromKeyResponse WorkService.removeAccessProfileFromKey(removeAccessProfileFromKeyRequest request) {
            return base.Channel.removeAccessProfileFromKey(request);
        }
        
        public void removeAccessProfileFromKey(string keyIdentity, string accessProfileIdentity) {
            removeAccessProfileFromKeyRequest inValue = new removeAccessProfileFromKeyRequest();
            inValue.keyIdentity = keyIdentity;
            inValue.accessProfileIdentity = accessProfileIdentity;
            removeAccessProfileFromKeyResponse retVal = ((WorkService)(this)).removeAccessProfileFromKey(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<removeAccessProfileFromKeyResponse> WorkService.removeAccessProfileFromKeyAsync(removeAccessProfileFromKeyRequest request) {
            return base.Channel.removeAccessProfileFromKeyAsync(request);
        }
        
        public System.Threading.Tasks.Task<removeAccessProfileFromKeyResponse> removeAccessProfileFromKeyAsync(string keyIdentity, string accessProfileIdentity) {
            removeAccessProfileFromKeyRequest inValue = new removeAccessProfileFromKeyRequest();
            inValue.keyIdentity = keyIdentity;
            inValue.accessProfileIdentity = accessProfileIdentity;
            return ((WorkService)(this)).removeAccessProfileFromKeyAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        deleteAccessProfileResponse WorkService.deleteAccessProfile(deleteAccessProfileRequest request) {
            return base.Channel.deleteAccessProfile(request);
        }
        
        public void deleteAccessProfile(string accessProfileIdentity) {
            deleteAccessProfileRequest inValue = new deleteAccessProfileRequest();
            inValue.accessProfileIdentity = accessProfileIdentity;
            deleteAccessProfileResponse retVal = ((WorkService)(this)).deleteAccessProfile(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<deleteAccessProfileResponse> WorkService.deleteAccessProfileAsync(deleteAccessProfileRequest request) {
            return base.Channel.deleteAccessProfileAsync(request);
        }
        
        public System.Threading.Tasks.Task<deleteAccessProfileResponse> deleteAccessProfileAsync(string accessProfileIdentity) {
            deleteAccessProfileRequest inValue = new deleteAccessProfileRequest();
            inValue.accessProfileIdentity = accessProfileIdentity;
            return ((WorkService)(this)).deleteAccessProfileAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        handOutKeyResponse WorkService.handOutKey(handOutKeyRequest request) {
            return base.Channel.handOutKey(request);
        }
        
        public void handOutKey(string personIdentity, string keyIdentity, string handOutDate, string handInDate, bool copyAccessProfiles) {
            handOutKeyRequest inValue = new handOutKeyRequest();
            inValue.personIdentity = personIdentity;
            inValue.keyIdentity = keyIdentity;
            inValue.handOutDate = handOutDate;
            inValue.handInDate = handInDate;
            inValue.copyAccessProfiles = copyAccessProfiles;
            handOutKeyResponse retVal = ((WorkService)(this)).handOutKey(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<handOutKeyResponse> WorkService.handOutKeyAsync(handOutKeyRequest request) {
            return base.Channel.handOutKeyAsync(request);
        }
        
        public System.Threading.Tasks.Task<handOutKeyResponse> handOutKeyAsync(string personIdentity, string keyIdentity, string handOutDate, string handInDate, bool copyAccessProfiles) {
            handOutKeyRequest inValue = new handOutKeyRequest();
            inValue.personIdentity = personIdentity;
            inValue.keyIdentity = keyIdentity;
            inValue.handOutDate = handOutDate;
            inValue.handInDate = handInDate;
            inValue.copyAccessProfiles = copyAccessProfiles;
            return ((WorkService)(this)).handOutKeyAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        handInKeyResponse WorkService.handInKey(handInKeyRequest request) {
            return base.Channel.handInKey(request);
        }
        
        public void handInKey(string keyIdentity) {
            handInKeyRequest inValue = new handInKeyRequest();
            inValue.keyIdentity = keyIdentity;
            handInKeyResponse retVal = ((WorkService)(this)).handInKey(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<handInKeyResponse> WorkService.handInKeyAsync(handInKeyRequest request) {
            return base.Channel.handInKeyAsync(request);
        }
        
        public System.Threading.Tasks.Task<handInKeyResponse> handInKeyAsync(string keyIdentity) {
            handInKeyRequest inValue = new handInKeyRequest();
            inValue.keyIdentity = keyIdentity;
            return ((WorkService)(this)).handInKeyAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        requestKeyAuditTrailResponse WorkService.requestKeyAuditTrail(requestKeyAuditTrailRequest request) {
            return base.Channel.requestKeyAuditTrail(request);
        }
        
        public void requestKeyAuditTrail(string keyIdentity) {
            requestKeyAuditTrailRequest inValue = new requestKeyAuditTrailRequest();
            inValue.keyIdentity = keyIdentity;
            requestKeyAuditTrailResponse retVal = ((WorkService)(this)).requestKeyAuditTrail(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<requestKeyAuditTrailResponse> WorkService.requestKeyAuditTrailAsync(requestKeyAuditTrailRequest request) {
            return base.Channel.requestKeyAuditTrailAsync(request);
        }
        
        public System.Threading.Tasks.Task<requestKeyAuditTrailResponse> requestKeyAuditTrailAsync(string keyIdentity) {
            requestKeyAuditTrailRequest inValue = new requestKeyAuditTrailRequest();
            inValue.keyIdentity = keyIdentity;
            return ((WorkService)(this)).requestKeyAuditTrailAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        cancelKeyAuditTrailResponse WorkService.cancelKeyAuditTrail(cancelKeyAuditTrailRequest request) {
            return base.Channel.cancelKeyAuditTrail(request);
        }
        
        public void cancelKeyAuditTrail(string keyIdentity) {
            cancelKeyAuditTrailRequest inValue = new cancelKeyAuditTrailRequest();
            inValue.keyIdentity = keyIdentity;
            cancelKeyAuditTrailResponse retVal = ((WorkService)(this)).cancelKeyAuditTrail(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<cancelKeyAuditTrailResponse> WorkService.cancelKeyAuditTrailAsync(cancelKeyAuditTrailRequest request) {
            return base.Channel.cancelKeyAuditTrailAsync(request);
        }
        
        public System.Threading.Tasks.Task<cancelKeyAuditTrailResponse> cancelKeyAuditTrailAsync(string keyIdentity) {
            cancelKeyAuditTrailRequest inValue = new cancelKeyAuditTrailRequest();
            inValue.keyIdentity = keyIdentity;
            return ((WorkService)(this)).cancelKeyAuditTrailAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        declareKeyLostResponse WorkService.declareKeyLost(declareKeyLostRequest request) {
            return base.Channel.declareKeyLost(request);
        }
        
        public void declareKeyLost(string keyIdentity) {
            declareKeyLostRequest inValue = new declareKeyLostRequest();
            inValue.keyIdentity = keyIdentity;
            declareKeyLostResponse retVal = ((WorkService)(this)).declareKeyLost(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<declareKeyLostResponse> WorkService.declareKeyLostAsync(declareKeyLostRequest request) {
            return base.Channel.declareKeyLostAsync(request);
        }
        
        public System.Threading.Tasks.Task<declareKeyLostResponse> declareKeyLostAsync(string keyIdentity) {
            declareKeyLostRequest inValue = new declareKeyLostRequest();
            inValue.keyIdentity = keyIdentity;
            return ((WorkService)(this)).declareKeyLostAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        declareKeyFoundResponse WorkService.declareKeyFound(declareKeyFoundRequest request) {
            return base.Channel.declareKeyFound(request);
        }
        
        public void declareKeyFound(string keyIdentity) {
            declareKeyFoundRequest inValue = new declareKeyFoundRequest();
            inValue.keyIdentity = keyIdentity;
            declareKeyFoundResponse retVal = ((WorkService)(this)).declareKeyFound(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<declareKeyFoundResponse> WorkService.declareKeyFoundAsync(declareKeyFoundRequest request) {
            return base.Channel.declareKeyFoundAsync(request);
        }
        
        public System.Threading.Tasks.Task<declareKeyFoundResponse> declareKeyFoundAsync(string keyIdentity) {
            declareKeyFoundRequest inValue = new declareKeyFoundRequest();
            inValue.keyIdentity = keyIdentity;
            return ((WorkService)(this)).declareKeyFoundAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        declareKeyBrokenResponse WorkService.declareKeyBroken(declareKeyBrokenRequest request) {
            return base.Channel.declareKeyBroken(request);
        }
        
        public void declareKeyBroken(string keyIdentity) {
            declareKeyBrokenRequest inValue = new declareKeyBrokenRequest();
            inValue.keyIdentity = keyIdentity;
            declareKeyBrokenResponse retVal = ((WorkService)(this)).declareKeyBroken(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<declareKeyBrokenResponse> WorkService.declareKeyBrokenAsync(declareKeyBrokenRequest request) {
            return base.Channel.declareKeyBrokenAsync(request);
        }
        
        public System.Threading.Tasks.Task<declareKeyBrokenResponse> declareKeyBrokenAsync(string keyIdentity) {
            declareKeyBrokenRequest inValue = new declareKeyBrokenRequest();
            inValue.keyIdentity = keyIdentity;
            return ((WorkService)(this)).declareKeyBrokenAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        declareKeyOperationalResponse WorkService.declareKeyOperational(declareKeyOperationalRequest request) {
            return base.Channel.declareKeyOperational(request);
        }
        
        public void declareKeyOperational(string keyIdentity) {
            declareKeyOperationalRequest inValue = new declareKeyOperationalRequest();
            inValue.keyIdentity = keyIdentity;
            declareKeyOperationalResponse retVal = ((WorkService)(this)).declareKeyOperational(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<declareKeyOperationalResponse> WorkService.declareKeyOperationalAsync(declareKeyOperationalRequest request) {
            return base.Channel.declareKeyOperationalAsync(request);
        }
        
        public System.Threading.Tasks.Task<declareKeyOperationalResponse> declareKeyOperationalAsync(string keyIdentity) {
            declareKeyOperationalRequest inValue = new declareKeyOperationalRequest();
            inValue.keyIdentity = keyIdentity;
            return ((WorkService)(this)).declareKeyOperationalAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        declareCylinderBrokenResponse WorkService.declareCylinderBroken(declareCylinderBrokenRequest request) {
            return base.Channel.declareCylinderBroken(request);
        }
        
        public void declareCylinderBroken(string cylinderIdentity) {
            declareCylinderBrokenRequest inValue = new declareCylinderBrokenRequest();
            inValue.cylinderIdentity = cylinderIdentity;
            declareCylinderBrokenResponse retVal = ((WorkService)(this)).declareCylinderBroken(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<declareCylinderBrokenResponse> WorkService.declareCylinderBrokenAsync(declareCylinderBrokenRequest request) {
            return base.Channel.declareCylinderBrokenAsync(request);
        }
        
        public System.Threading.Tasks.Task<declareCylinderBrokenResponse> declareCylinderBrokenAsync(string cylinderIdentity) {
            declareCylinderBrokenRequest inValue = new declareCylinderBrokenRequest();
            inValue.cylinderIdentity = cylinderIdentity;
            return ((WorkService)(this)).declareCylinderBrokenAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        declareCylinderOperationalResponse WorkService.declareCylinderOperational(declareCylinderOperationalRequest request) {
            return base.Channel.declareCylinderOperational(request);
        }
        
        public void declareCylinderOperational(string cylinderIdentity) {
            declareCylinderOperationalRequest inValue = new declareCylinderOperationalRequest();
            inValue.cylinderIdentity = cylinderIdentity;
            declareCylinderOperationalResponse retVal = ((WorkService)(this)).declareCylinderOperational(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<declareCylinderOperationalResponse> WorkService.declareCylinderOperationalAsync(declareCylinderOperationalRequest request) {
            return base.Channel.declareCylinderOperationalAsync(request);
        }
        
        public System.Threading.Tasks.Task<declareCylinderOperationalResponse> declareCylinderOperationalAsync(string cylinderIdentity) {
            declareCylinderOperationalRequest inValue = new declareCylinderOperationalRequest();
            inValue.cylinderIdentity = cylinderIdentity;
            return ((WorkService)(this)).declareCylinderOperationalAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        updateCylinderResponse WorkService.updateCylinder(updateCylinderRequest request) {
            return base.Channel.updateCylinder(request);
        }
        
        public void updateCylinder(LORBELIX.CWMWorkServiceAPI.cylinderUpdate cylinderUpdate) {
            updateCylinderRequest inValue = new updateCylinderRequest();
            inValue.cylinderUpdate = cylinderUpdate;
            updateCylinderResponse retVal = ((WorkService)(this)).updateCylinder(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<updateCylinderResponse> WorkService.updateCylinderAsync(updateCylinderRequest request) {
            return base.Channel.updateCylinderAsync(request);
        }
        
        public System.Threading.Tasks.Task<updateCylinderResponse> updateCylinderAsync(LORBELIX.CWMWorkServiceAPI.cylinderUpdate cylinderUpdate) {
            updateCylinderRequest inValue = new updateCylinderRequest();
            inValue.cylinderUpdate = cylinderUpdate;
            return ((WorkService)(this)).updateCylinderAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        changeCylinderGroupResponse WorkService.changeCylinderGroup(changeCylinderGroupRequest request) {
            return base.Channel.changeCylinderGroup(request);
        }
        
        public void changeCylinderGroup(string cylinderIdentity, string cylinderGroupIdentity) {
            changeCylinderGroupRequest inValue = new changeCylinderGroupRequest();
            inValue.cylinderIdentity = cylinderIdentity;
            inValue.cylinderGroupIdentity = cylinderGroupIdentity;
            changeCylinderGroupResponse retVal = ((WorkService)(this)).changeCylinderGroup(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<changeCylinderGroupResponse> WorkService.changeCylinderGroupAsync(changeCylinderGroupRequest request) {
            return base.Channel.changeCylinderGroupAsync(request);
        }
        
        public System.Threading.Tasks.Task<changeCylinderGroupResponse> changeCylinderGroupAsync(string cylinderIdentity, string cylinderGroupIdentity) {
            changeCylinderGroupRequest inValue = new changeCylinderGroupRequest();
            inValue.cylinderIdentity = cylinderIdentity;
            inValue.cylinderGroupIdentity = cylinderGroupIdentity;
            return ((WorkService)(this)).changeCylinderGroupAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        assignCylinderJobsToCKeyResponse WorkService.assignCylinderJobsToCKey(assignCylinderJobsToCKeyRequest request) {
            return base.Channel.assignCylinderJobsToCKey(request);
        }
        
        public void assignCylinderJobsToCKey(string cylinderIdentity, string keyIdentity, bool notifyKeyHolder) {
            assignCylinderJobsToCKeyRequest inValue = new assignCylinderJobsToCKeyRequest();
            inValue.cylinderIdentity = cylinderIdentity;
            inValue.keyIdentity = keyIdentity;
            inValue.notifyKeyHolder = notifyKeyHolder;
            assignCylinderJobsToCKeyResponse retVal = ((WorkService)(this)).assignCylinderJobsToCKey(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<assignCylinderJobsToCKeyResponse> WorkService.assignCylinderJobsToCKeyAsync(assignCylinderJobsToCKeyRequest request) {
            return base.Channel.assignCylinderJobsToCKeyAsync(request);
        }
        
        public System.Threading.Tasks.Task<assignCylinderJobsToCKeyResponse> assignCylinderJobsToCKeyAsync(string cylinderIdentity, string keyIdentity, bool notifyKeyHolder) {
            assignCylinderJobsToCKeyRequest inValue = new assignCylinderJobsToCKeyRequest();
            inValue.cylinderIdentity = cylinderIdentity;
            inValue.keyIdentity = keyIdentity;
            inValue.notifyKeyHolder = notifyKeyHolder;
            return ((WorkService)(this)).assignCylinderJobsToCKeyAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        updateKeyPinValidationResponse WorkService.updateKeyPinValidation(updateKeyPinValidationRequest request) {
            return base.Channel.updateKeyPinValidation(request);
        }
        
        public void updateKeyPinValidation(string keyIdentity, LORBELIX.CWMWorkServiceAPI.pinValidation pinValidation) {
            updateKeyPinValidationRequest inValue = new updateKeyPinValidationRequest();
            inValue.keyIdentity = keyIdentity;
            inValue.pinValidation = pinValidation;
            updateKeyPinValidationResponse retVal = ((WorkService)(this)).updateKeyPinValidation(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<updateKeyPinValidationResponse> WorkService.updateKeyPinValidationAsync(updateKeyPinValidationRequest request) {
            return base.Channel.updateKeyPinValidationAsync(request);
        }
        
        public System.Threading.Tasks.Task<updateKeyPinValidationResponse> updateKeyPinValidationAsync(string keyIdentity, LORBELIX.CWMWorkServiceAPI.pinValidation pinValidation) {
            updateKeyPinValidationRequest inValue = new updateKeyPinValidationRequest();
            inValue.keyIdentity = keyIdentity;
            inValue.pinValidation = pinValidation;
            return ((WorkService)(this)).updateKeyPinValidationAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        createAccessProfileResponse WorkService.createAccessProfile(createAccessProfileRequest request) {
            return base.Channel.createAccessProfile(request);
        }
        
        public string createAccessProfile(LORBELIX.CWMWorkServiceAPI.accessProfileCreate accessProfile) {
            createAccessProfileRequest inValue = new createAccessProfileRequest();
            inValue.accessProfile = accessProfile;
            createAccessProfileResponse retVal = ((WorkService)(this)).createAccessProfile(inValue);
            return retVal.accessProfileIdentity;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<createAccessProfileResponse> WorkService.createAccessProfileAsync(createAccessProfileRequest request) {
            return base.Channel.createAccessProfileAsync(request);
        }
        
        public System.Threading.Tasks.Task<createAccessProfileResponse> createAccessProfileAsync(LORBELIX.CWMWorkServiceAPI.accessProfileCreate accessProfile) {
            createAccessProfileRequest inValue = new createAccessProfileRequest();
            inValue.accessProfile = accessProfile;
            return ((WorkService)(this)).createAccessProfileAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        updateAccessProfileResponse WorkService.updateAccessProfile(updateAccessProfileRequest request) {
            return base.Channel.updateAccessProfile(request);
        }
        
        public void updateAccessProfile(LORBELIX.CWMWorkServiceAPI.accessProfileProperties accessProfileUpdate) {
            updateAccessProfileRequest inValue = new updateAccessProfileRequest();
            inValue.accessProfileUpdate = accessProfileUpdate;
            updateAccessProfileResponse retVal = ((WorkService)(this)).updateAccessProfile(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<updateAccessProfileResponse> WorkService.updateAccessProfileAsync(updateAccessProfileRequest request) {
            return base.Channel.updateAccessProfileAsync(request);
        }
        
        public System.Threading.Tasks.Task<updateAccessProfileResponse> updateAccessProfileAsync(LORBELIX.CWMWorkServiceAPI.accessProfileProperties accessProfileUpdate) {
            updateAccessProfileRequest inValue = new updateAccessProfileRequest();
            inValue.accessProfileUpdate = accessProfileUpdate;
            return ((WorkService)(this)).updateAccessProfileAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        addCylinderPlugsToAccessProfileResponse WorkService.addCylinderPlugsToAccessProfile(addCylinderPlugsToAccessProfileRequest request) {
            return base.Channel.addCylinderPlugsToAccessProfile(request);
        }
        
        public void addCylinderPlugsToAccessProfile(string accessProfileIdentity, LORBELIX.CWMWorkServiceAPI.authorisationUpdate cylinderPlugIdentities) {
            addCylinderPlugsToAccessProfileRequest inValue = new addCylinderPlugsToAccessProfileRequest();
            inValue.accessProfileIdentity = accessProfileIdentity;
            inValue.cylinderPlugIdentities = cylinderPlugIdentities;
            addCylinderPlugsToAccessProfileResponse retVal = ((WorkService)(this)).addCylinderPlugsToAccessProfile(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<addCylinderPlugsToAccessProfileResponse> WorkService.addCylinderPlugsToAccessProfileAsync(addCylinderPlugsToAccessProfileRequest request) {
            return base.Channel.addCylinderPlugsToAccessProfileAsync(request);
        }
        
        public System.Threading.Tasks.Task<addCylinderPlugsToAccessProfileResponse> addCylinderPlugsToAccessProfileAsync(string accessProfileIdentity, LORBELIX.CWMWorkServiceAPI.authorisationUpdate cylinderPlugIdentities) {
            addCylinderPlugsToAccessProfileRequest inValue = new addCylinderPlugsToAccessProfileRequest();
            inValue.accessProfileIdentity = accessProfileIdentity;
            inValue.cylinderPlugIdentities = cylinderPlugIdentities;
            return ((WorkService)(this)).addCylinderPlugsToAccessProfileAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        removeCylinderPlugsFromAccessProfileResponse WorkService.removeCylinderPlugsFromAccessProfile(removeCylinderPlugsFromAccessProfileRequest request) {
            return base.Channel.removeCylinderPlugsFromAccessProfile(request);
        }
        
        public void removeCylinderPlugsFromAccessProfile(string accessProfileIdentity, LORBELIX.CWMWorkServiceAPI.authorisationUpdate cylinderPlugIdentities) {
            removeCylinderPlugsFromAccessProfileRequest inValue = new removeCylinderPlugsFromAccessProfileRequest();
            inValue.accessProfileIdentity = accessProfileIdentity;
            inValue.cylinderPlugIdentities = cylinderPlugIdentities;
            removeCylinderPlugsFromAccessProfileResponse retVal = ((WorkService)(this)).removeCylinderPlugsFromAccessProfile(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<removeCylinderPlugsFromAccessProfileResponse> WorkService.removeCylinderPlugsFromAccessProfileAsync(removeCylinderPlugsFromAccessProfileRequest request) {
            return base.Channel.removeCylinderPlugsFromAccessProfileAsync(request);
        }
        
        public System.Threading.Tasks.Task<removeCylinderPlugsFromAccessProfileResponse> removeCylinderPlugsFromAccessProfileAsync(string accessProfileIdentity, LORBELIX.CWMWorkServiceAPI.authorisationUpdate cylinderPlugIdentities) {
            removeCylinderPlugsFromAccessProfileRequest inValue = new removeCylinderPlugsFromAccessProfileRequest();
            inValue.accessProfileIdentity = accessProfileIdentity;
            inValue.cylinderPlugIdentities = cylinderPlugIdentities;
            return ((WorkService)(this)).removeCylinderPlugsFromAccessProfileAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        addCylinderGroupsToAccessProfileResponse WorkService.addCylinderGroupsToAccessProfile(addCylinderGroupsToAccessProfileRequest request) {
            return base.Channel.addCylinderGroupsToAccessProfile(request);
        }
        
        public void addCylinderGroupsToAccessProfile(string accessProfileIdentity, LORBELIX.CWMWorkServiceAPI.authorisationCylinderGroupUpdate cylinderGroupIdentities) {
            addCylinderGroupsToAccessProfileRequest inValue = new addCylinderGroupsToAccessProfileRequest();
            inValue.accessProfileIdentity = accessProfileIdentity;
            inValue.cylinderGroupIdentities = cylinderGroupIdentities;
            addCylinderGroupsToAccessProfileResponse retVal = ((WorkService)(this)).addCylinderGroupsToAccessProfile(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<addCylinderGroupsToAccessProfileResponse> WorkService.addCylinderGroupsToAccessProfileAsync(addCylinderGroupsToAccessProfileRequest request) {
            return base.Channel.addCylinderGroupsToAccessProfileAsync(request);
        }
        
        public System.Threading.Tasks.Task<addCylinderGroupsToAccessProfileResponse> addCylinderGroupsToAccessProfileAsync(string accessProfileIdentity, LORBELIX.CWMWorkServiceAPI.authorisationCylinderGroupUpdate cylinderGroupIdentities) {
            addCylinderGroupsToAccessProfileRequest inValue = new addCylinderGroupsToAccessProfileRequest();
            inValue.accessProfileIdentity = accessProfileIdentity;
            inValue.cylinderGroupIdentities = cylinderGroupIdentities;
            return ((WorkService)(this)).addCylinderGroupsToAccessProfileAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        removeCylinderGroupsFromAccessProfileResponse WorkService.removeCylinderGroupsFromAccessProfile(removeCylinderGroupsFromAccessProfileRequest request) {
            return base.Channel.removeCylinderGroupsFromAccessProfile(request);
        }
        
        public void removeCylinderGroupsFromAccessProfile(string accessProfileIdentity, LORBELIX.CWMWorkServiceAPI.authorisationCylinderGroupUpdate cylinderGroupIdentities) {
            removeCylinderGroupsFromAccessProfileRequest inValue = new removeCylinderGroupsFromAccessProfileRequest();
            inValue.accessProfileIdentity = accessProfileIdentity;
            inValue.cylinderGroupIdentities = cylinderGroupIdentities;
            removeCylinderGroupsFromAccessProfileResponse retVal = ((WorkService)(this)).removeCylinderGroupsFromAccessProfile(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<removeCylinderGroupsFromAccessProfileResponse> WorkService.removeCylinderGroupsFromAccessProfileAsync(removeCylinderGroupsFromAccessProfileRequest request) {
            return base.Channel.removeCylinderGroupsFromAccessProfileAsync(request);
        }
        
        public System.Threading.Tasks.Task<removeCylinderGroupsFromAccessProfileResponse> removeCylinderGroupsFromAccessProfileAsync(string accessProfileIdentity, LORBELIX.CWMWorkServiceAPI.authorisationCylinderGroupUpdate cylinderGroupIdentities) {
            removeCylinderGroupsFromAccessProfileRequest inValue = new removeCylinderGroupsFromAccessProfileRequest();
            inValue.accessProfileIdentity = accessProfileIdentity;
            inValue.cylinderGroupIdentities = cylinderGroupIdentities;
            return ((WorkService)(this)).removeCylinderGroupsFromAccessProfileAsync(inValue);
        }
    }
    #pragma warning restore 1591
}
