namespace LORBELIX.CWMQueryServiceAPI
{
    using System.Diagnostics;
    using System.ComponentModel;
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class QueryServiceClient : System.ServiceModel.ClientBase<QueryService>, QueryService {
        
        public QueryServiceClient() {
        }
        
        public QueryServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public QueryServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public QueryServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public QueryServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getPersonsResponse QueryService.getPersons(getPersonsRequest request) {
            return base.Channel.getPersons(request);
        }
        
        public person[] getPersons() {
            getPersonsRequest inValue = new getPersonsRequest();
            getPersonsResponse retVal = ((QueryService)(this)).getPersons(inValue);
            return retVal.person;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getPersonsResponse> QueryService.getPersonsAsync(getPersonsRequest request) {
            return base.Channel.getPersonsAsync(request);
        }
        
        public System.Threading.Tasks.Task<getPersonsResponse> getPersonsAsync() {
            getPersonsRequest inValue = new getPersonsRequest();
            return ((QueryService)(this)).getPersonsAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getDomainsResponse QueryService.getDomains(getDomainsRequest request) {
            return base.Channel.getDomains(request);
        }
        
        public domain[] getDomains() {
            getDomainsRequest inValue = new getDomainsRequest();
            getDomainsResponse retVal = ((QueryService)(this)).getDomains(inValue);
            return retVal.domain;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getDomainsResponse> QueryService.getDomainsAsync(getDomainsRequest request) {
            return base.Channel.getDomainsAsync(request);
        }
        
        public System.Threading.Tasks.Task<getDomainsResponse> getDomainsAsync() {
            getDomainsRequest inValue = new getDomainsRequest();
            return ((QueryService)(this)).getDomainsAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getModifiedPersonsResponse QueryService.getModifiedPersons(getModifiedPersonsRequest request) {
            return base.Channel.getModifiedPersons(request);
        }
        
        public identifierDTO[] getModifiedPersons(dateIntervalWithTimeZone dateInterval) {
            getModifiedPersonsRequest inValue = new getModifiedPersonsRequest();
            inValue.dateInterval = dateInterval;
            getModifiedPersonsResponse retVal = ((QueryService)(this)).getModifiedPersons(inValue);
            return retVal.personIdentity;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getModifiedPersonsResponse> QueryService.getModifiedPersonsAsync(getModifiedPersonsRequest request) {
            return base.Channel.getModifiedPersonsAsync(request);
        }
        
        public System.Threading.Tasks.Task<getModifiedPersonsResponse> getModifiedPersonsAsync(dateIntervalWithTimeZone dateInterval) {
            getModifiedPersonsRequest inValue = new getModifiedPersonsRequest();
            inValue.dateInterval = dateInterval;
            return ((QueryService)(this)).getModifiedPersonsAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getPersonDetailsResponse QueryService.getPersonDetails(getPersonDetailsRequest request) {
            return base.Channel.getPersonDetails(request);
        }
        
        public personDetails getPersonDetails(string personIdentity) {
            getPersonDetailsRequest inValue = new getPersonDetailsRequest();
            inValue.personIdentity = personIdentity;
            getPersonDetailsResponse retVal = ((QueryService)(this)).getPersonDetails(inValue);
            return retVal.personDetails;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getPersonDetailsResponse> QueryService.getPersonDetailsAsync(getPersonDetailsRequest request) {
            return base.Channel.getPersonDetailsAsync(request);
        }
        
        public System.Threading.Tasks.Task<getPersonDetailsResponse> getPersonDetailsAsync(string personIdentity) {
            getPersonDetailsRequest inValue = new getPersonDetailsRequest();
            inValue.personIdentity = personIdentity;
            return ((QueryService)(this)).getPersonDetailsAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getPersonDetailsByImmutableIdentityResponse QueryService.getPersonDetailsByImmutableIdentity(getPersonDetailsByImmutableIdentityRequest request) {
            return base.Channel.getPersonDetailsByImmutableIdentity(request);
        }
        
        public personDetails getPersonDetailsByImmutableIdentity(string personIdentity) {
            getPersonDetailsByImmutableIdentityRequest inValue = new getPersonDetailsByImmutableIdentityRequest();
            inValue.personIdentity = personIdentity;
            getPersonDetailsByImmutableIdentityResponse retVal = ((QueryService)(this)).getPersonDetailsByImmutableIdentity(inValue);
            return retVal.personDetails;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getPersonDetailsByImmutableIdentityResponse> QueryService.getPersonDetailsByImmutableIdentityAsync(getPersonDetailsByImmutableIdentityRequest request) {
            return base.Channel.getPersonDetailsByImmutableIdentityAsync(request);
        }
        
        public System.Threading.Tasks.Task<getPersonDetailsByImmutableIdentityResponse> getPersonDetailsByImmutableIdentityAsync(string personIdentity) {
            getPersonDetailsByImmutableIdentityRequest inValue = new getPersonDetailsByImmutableIdentityRequest();
            inValue.personIdentity = personIdentity;
            return ((QueryService)(this)).getPersonDetailsByImmutableIdentityAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getCylindersResponse QueryService.getCylinders(getCylindersRequest request) {
            return base.Channel.getCylinders(request);
        }
        
        public cylinder[] getCylinders() {
            getCylindersRequest inValue = new getCylindersRequest();
            getCylindersResponse retVal = ((QueryService)(this)).getCylinders(inValue);
            return retVal.cylinder;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getCylindersResponse> QueryService.getCylindersAsync(getCylindersRequest request) {
            return base.Channel.getCylindersAsync(request);
        }
        
        public System.Threading.Tasks.Task<getCylindersResponse> getCylindersAsync() {
            getCylindersRequest inValue = new getCylindersRequest();
            return ((QueryService)(this)).getCylindersAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getModifiedCylindersResponse QueryService.getModifiedCylinders(getModifiedCylindersRequest request) {
            return base.Channel.getModifiedCylinders(request);
        }
        
        public string[] getModifiedCylinders(dateIntervalWithTimeZone dateInterval) {
            getModifiedCylindersRequest inValue = new getModifiedCylindersRequest();
            inValue.dateInterval = dateInterval;
            getModifiedCylindersResponse retVal = ((QueryService)(this)).getModifiedCylinders(inValue);
            return retVal.cylinderIdentity;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getModifiedCylindersResponse> QueryService.getModifiedCylindersAsync(getModifiedCylindersRequest request) {
            return base.Channel.getModifiedCylindersAsync(request);
        }
        
        public System.Threading.Tasks.Task<getModifiedCylindersResponse> getModifiedCylindersAsync(dateIntervalWithTimeZone dateInterval) {
            getModifiedCylindersRequest inValue = new getModifiedCylindersRequest();
            inValue.dateInterval = dateInterval;
            return ((QueryService)(this)).getModifiedCylindersAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        searchCylindersResponse QueryService.searchCylinders(searchCylindersRequest request) {
            return base.Channel.searchCylinders(request);
        }
        
        public cylinder[] searchCylinders(cylinderSearchArguments cylinderSearchArguments, pagination pagination) {
            searchCylindersRequest inValue = new searchCylindersRequest();
            inValue.cylinderSearchArguments = cylinderSearchArguments;
            inValue.pagination = pagination;
            searchCylindersResponse retVal = ((QueryService)(this)).searchCylinders(inValue);
            return retVal.cylinder;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<searchCylindersResponse> QueryService.searchCylindersAsync(searchCylindersRequest request) {
            return base.Channel.searchCylindersAsync(request);
        }
        
        public System.Threading.Tasks.Task<searchCylindersResponse> searchCylindersAsync(cylinderSearchArguments cylinderSearchArguments, pagination pagination) {
            searchCylindersRequest inValue = new searchCylindersRequest();
            inValue.cylinderSearchArguments = cylinderSearchArguments;
            inValue.pagination = pagination;
            return ((QueryService)(this)).searchCylindersAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getCylinderDetailsResponse QueryService.getCylinderDetails(getCylinderDetailsRequest request) {
            return base.Channel.getCylinderDetails(request);
        }
        
        public cylinderDetails getCylinderDetails(string cylinderIdentity) {
            getCylinderDetailsRequest inValue = new getCylinderDetailsRequest();
            inValue.cylinderIdentity = cylinderIdentity;
            getCylinderDetailsResponse retVal = ((QueryService)(this)).getCylinderDetails(inValue);
            return retVal.cylinderDetails;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getCylinderDetailsResponse> QueryService.getCylinderDetailsAsync(getCylinderDetailsRequest request) {
            return base.Channel.getCylinderDetailsAsync(request);
        }
        
        public System.Threading.Tasks.Task<getCylinderDetailsResponse> getCylinderDetailsAsync(string cylinderIdentity) {
            getCylinderDetailsRequest inValue = new getCylinderDetailsRequest();
            inValue.cylinderIdentity = cylinderIdentity;
            return ((QueryService)(this)).getCylinderDetailsAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getRemotePDsResponse QueryService.getRemotePDs(getRemotePDsRequest request) {
            return base.Channel.getRemotePDs(request);
        }
        
        public remotePD[] getRemotePDs() {
            getRemotePDsRequest inValue = new getRemotePDsRequest();
            getRemotePDsResponse retVal = ((QueryService)(this)).getRemotePDs(inValue);
            return retVal.remotePD;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getRemotePDsResponse> QueryService.getRemotePDsAsync(getRemotePDsRequest request) {
            return base.Channel.getRemotePDsAsync(request);
        }
        
        public System.Threading.Tasks.Task<getRemotePDsResponse> getRemotePDsAsync() {
            getRemotePDsRequest inValue = new getRemotePDsRequest();
            return ((QueryService)(this)).getRemotePDsAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getRemotePdDetailsResponse QueryService.getRemotePdDetails(getRemotePdDetailsRequest request) {
            return base.Channel.getRemotePdDetails(request);
        }
        
        public remotePdDetails getRemotePdDetails(string remotePdIdentity) {
            getRemotePdDetailsRequest inValue = new getRemotePdDetailsRequest();
            inValue.remotePdIdentity = remotePdIdentity;
            getRemotePdDetailsResponse retVal = ((QueryService)(this)).getRemotePdDetails(inValue);
            return retVal.remotePdDetails;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getRemotePdDetailsResponse> QueryService.getRemotePdDetailsAsync(getRemotePdDetailsRequest request) {
            return base.Channel.getRemotePdDetailsAsync(request);
        }
        
        public System.Threading.Tasks.Task<getRemotePdDetailsResponse> getRemotePdDetailsAsync(string remotePdIdentity) {
            getRemotePdDetailsRequest inValue = new getRemotePdDetailsRequest();
            inValue.remotePdIdentity = remotePdIdentity;
            return ((QueryService)(this)).getRemotePdDetailsAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getKeysResponse QueryService.getKeys(getKeysRequest request) {
            return base.Channel.getKeys(request);
        }
        
        public key[] getKeys() {
            getKeysRequest inValue = new getKeysRequest();
            getKeysResponse retVal = ((QueryService)(this)).getKeys(inValue);
            return retVal.key;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getKeysResponse> QueryService.getKeysAsync(getKeysRequest request) {
            return base.Channel.getKeysAsync(request);
        }
        
        public System.Threading.Tasks.Task<getKeysResponse> getKeysAsync() {
            getKeysRequest inValue = new getKeysRequest();
            return ((QueryService)(this)).getKeysAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        searchKeysResponse QueryService.searchKeys(searchKeysRequest request) {
            return base.Channel.searchKeys(request);
        }
        
        public key[] searchKeys(keySearchArguments keySearchArguments, pagination pagination) {
            searchKeysRequest inValue = new searchKeysRequest();
            inValue.keySearchArguments = keySearchArguments;
            inValue.pagination = pagination;
            searchKeysResponse retVal = ((QueryService)(this)).searchKeys(inValue);
            return retVal.key;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<searchKeysResponse> QueryService.searchKeysAsync(searchKeysRequest request) {
            return base.Channel.searchKeysAsync(request);
        }
        
        public System.Threading.Tasks.Task<searchKeysResponse> searchKeysAsync(keySearchArguments keySearchArguments, pagination pagination) {
            searchKeysRequest inValue = new searchKeysRequest();
            inValue.keySearchArguments = keySearchArguments;
            inValue.pagination = pagination;
            return ((QueryService)(this)).searchKeysAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getKeysForPersonResponse QueryService.getKeysForPerson(getKeysForPersonRequest request) {
            return base.Channel.getKeysForPerson(request);
        }
        
        public key[] getKeysForPerson(string personIdentity) {
            getKeysForPersonRequest inValue = new getKeysForPersonRequest();
            inValue.personIdentity = personIdentity;
            getKeysForPersonResponse retVal = ((QueryService)(this)).getKeysForPerson(inValue);
            return retVal.key;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getKeysForPersonResponse> QueryService.getKeysForPersonAsync(getKeysForPersonRequest request) {
            return base.Channel.getKeysForPersonAsync(request);
        }
        
        public System.Threading.Tasks.Task<getKeysForPersonResponse> getKeysForPersonAsync(string personIdentity) {
            getKeysForPersonRequest inValue = new getKeysForPersonRequest();
            inValue.personIdentity = personIdentity;
            return ((QueryService)(this)).getKeysForPersonAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getKeyDetailsResponse QueryService.getKeyDetails(getKeyDetailsRequest request) {
            return base.Channel.getKeyDetails(request);
        }
        
        public keyDetails getKeyDetails(string keyIdentity) {
            getKeyDetailsRequest inValue = new getKeyDetailsRequest();
            inValue.keyIdentity = keyIdentity;
            getKeyDetailsResponse retVal = ((QueryService)(this)).getKeyDetails(inValue);
            return retVal.keyDetails;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getKeyDetailsResponse> QueryService.getKeyDetailsAsync(getKeyDetailsRequest request) {
            return base.Channel.getKeyDetailsAsync(request);
        }
        
        public System.Threading.Tasks.Task<getKeyDetailsResponse> getKeyDetailsAsync(string keyIdentity) {
            getKeyDetailsRequest inValue = new getKeyDetailsRequest();
            inValue.keyIdentity = keyIdentity;
            return ((QueryService)(this)).getKeyDetailsAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getKeyActiveScheduleResponse QueryService.getKeyActiveSchedule(getKeyActiveScheduleRequest request) {
            return base.Channel.getKeyActiveSchedule(request);
        }
        
        public schedule getKeyActiveSchedule(string keyIdentity) {
            getKeyActiveScheduleRequest inValue = new getKeyActiveScheduleRequest();
            inValue.keyIdentity = keyIdentity;
            getKeyActiveScheduleResponse retVal = ((QueryService)(this)).getKeyActiveSchedule(inValue);
            return retVal.schedule;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getKeyActiveScheduleResponse> QueryService.getKeyActiveScheduleAsync(getKeyActiveScheduleRequest request) {
            return base.Channel.getKeyActiveScheduleAsync(request);
        }
        
        public System.Threading.Tasks.Task<getKeyActiveScheduleResponse> getKeyActiveScheduleAsync(string keyIdentity) {
            getKeyActiveScheduleRequest inValue = new getKeyActiveScheduleRequest();
            inValue.keyIdentity = keyIdentity;
            return ((QueryService)(this)).getKeyActiveScheduleAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getKeyPendingScheduleResponse QueryService.getKeyPendingSchedule(getKeyPendingScheduleRequest request) {
            return base.Channel.getKeyPendingSchedule(request);
        }
        
        public schedule getKeyPendingSchedule(string keyIdentity) {
            getKeyPendingScheduleRequest inValue = new getKeyPendingScheduleRequest();
            inValue.keyIdentity = keyIdentity;
            getKeyPendingScheduleResponse retVal = ((QueryService)(this)).getKeyPendingSchedule(inValue);
            return retVal.schedule;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getKeyPendingScheduleResponse> QueryService.getKeyPendingScheduleAsync(getKeyPendingScheduleRequest request) {
            return base.Channel.getKeyPendingScheduleAsync(request);
        }
        
        public System.Threading.Tasks.Task<getKeyPendingScheduleResponse> getKeyPendingScheduleAsync(string keyIdentity) {
            getKeyPendingScheduleRequest inValue = new getKeyPendingScheduleRequest();
            inValue.keyIdentity = keyIdentity;
            return ((QueryService)(this)).getKeyPendingScheduleAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getKeyPendingValidityResponse QueryService.getKeyPendingValidity(getKeyPendingValidityRequest request) {
            return base.Channel.getKeyPendingValidity(request);
        }
        
        public validity getKeyPendingValidity(string keyIdentity) {
            getKeyPendingValidityRequest inValue = new getKeyPendingValidityRequest();
            inValue.keyIdentity = keyIdentity;
            getKeyPendingValidityResponse retVal = ((QueryService)(this)).getKeyPendingValidity(inValue);
            return retVal.validity;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getKeyPendingValidityResponse> QueryService.getKeyPendingValidityAsync(getKeyPendingValidityRequest request) {
            return base.Channel.getKeyPendingValidityAsync(request);
        }
        
        public System.Threading.Tasks.Task<getKeyPendingValidityResponse> getKeyPendingValidityAsync(string keyIdentity) {
            getKeyPendingValidityRequest inValue = new getKeyPendingValidityRequest();
            inValue.keyIdentity = keyIdentity;
            return ((QueryService)(this)).getKeyPendingValidityAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getCylinderPlugAuditTrailResponse QueryService.getCylinderPlugAuditTrail(getCylinderPlugAuditTrailRequest request) {
            return base.Channel.getCylinderPlugAuditTrail(request);
        }
        
        public auditTrail getCylinderPlugAuditTrail(string cylinderPlugIdentity, dateInterval dateInterval) {
            getCylinderPlugAuditTrailRequest inValue = new getCylinderPlugAuditTrailRequest();
            inValue.cylinderPlugIdentity = cylinderPlugIdentity;
            inValue.dateInterval = dateInterval;
            getCylinderPlugAuditTrailResponse retVal = ((QueryService)(this)).getCylinderPlugAuditTrail(inValue);
            return retVal.auditTrail;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getCylinderPlugAuditTrailResponse> QueryService.getCylinderPlugAuditTrailAsync(getCylinderPlugAuditTrailRequest request) {
            return base.Channel.getCylinderPlugAuditTrailAsync(request);
        }
        
        public System.Threading.Tasks.Task<getCylinderPlugAuditTrailResponse> getCylinderPlugAuditTrailAsync(string cylinderPlugIdentity, dateInterval dateInterval) {
            getCylinderPlugAuditTrailRequest inValue = new getCylinderPlugAuditTrailRequest();
            inValue.cylinderPlugIdentity = cylinderPlugIdentity;
            inValue.dateInterval = dateInterval;
            return ((QueryService)(this)).getCylinderPlugAuditTrailAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getKeyAuditTrailResponse QueryService.getKeyAuditTrail(getKeyAuditTrailRequest request) {
            return base.Channel.getKeyAuditTrail(request);
        }
        
        public auditTrail getKeyAuditTrail(string keyIdentity, dateInterval dateInterval) {
            getKeyAuditTrailRequest inValue = new getKeyAuditTrailRequest();
            inValue.keyIdentity = keyIdentity;
            inValue.dateInterval = dateInterval;
            getKeyAuditTrailResponse retVal = ((QueryService)(this)).getKeyAuditTrail(inValue);
            return retVal.auditTrail;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getKeyAuditTrailResponse> QueryService.getKeyAuditTrailAsync(getKeyAuditTrailRequest request) {
            return base.Channel.getKeyAuditTrailAsync(request);
        }
        
        public System.Threading.Tasks.Task<getKeyAuditTrailResponse> getKeyAuditTrailAsync(string keyIdentity, dateInterval dateInterval) {
            getKeyAuditTrailRequest inValue = new getKeyAuditTrailRequest();
            inValue.keyIdentity = keyIdentity;
            inValue.dateInterval = dateInterval;
            return ((QueryService)(this)).getKeyAuditTrailAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getAuditTrailsResponse QueryService.getAuditTrails(getAuditTrailsRequest request) {
            return base.Channel.getAuditTrails(request);
        }
        
        public auditTrailDetails getAuditTrails(dateIntervalWithTimeZone importDateInterval, pagination pagination) {
            getAuditTrailsRequest inValue = new getAuditTrailsRequest();
            inValue.importDateInterval = importDateInterval;
            inValue.pagination = pagination;
            getAuditTrailsResponse retVal = ((QueryService)(this)).getAuditTrails(inValue);
            return retVal.auditTrails;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getAuditTrailsResponse> QueryService.getAuditTrailsAsync(getAuditTrailsRequest request) {
            return base.Channel.getAuditTrailsAsync(request);
        }
        
        public System.Threading.Tasks.Task<getAuditTrailsResponse> getAuditTrailsAsync(dateIntervalWithTimeZone importDateInterval, pagination pagination) {
            getAuditTrailsRequest inValue = new getAuditTrailsRequest();
            inValue.importDateInterval = importDateInterval;
            inValue.pagination = pagination;
            return ((QueryService)(this)).getAuditTrailsAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getAccessProfilesResponse QueryService.getAccessProfiles(getAccessProfilesRequest request) {
            return base.Channel.getAccessProfiles(request);
        }
        
        public accessProfile[] getAccessProfiles() {
            getAccessProfilesRequest inValue = new getAccessProfilesRequest();
            getAccessProfilesResponse retVal = ((QueryService)(this)).getAccessProfiles(inValue);
            return retVal.accessProfile;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getAccessProfilesResponse> QueryService.getAccessProfilesAsync(getAccessProfilesRequest request) {
            return base.Channel.getAccessProfilesAsync(request);
        }
        
        public System.Threading.Tasks.Task<getAccessProfilesResponse> getAccessProfilesAsync() {
            getAccessProfilesRequest inValue = new getAccessProfilesRequest();
            return ((QueryService)(this)).getAccessProfilesAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getAccessProfileDetailsResponse QueryService.getAccessProfileDetails(getAccessProfileDetailsRequest request) {
            return base.Channel.getAccessProfileDetails(request);
        }
        
        public accessProfileProperties getAccessProfileDetails(string accessProfileIdentity) {
            getAccessProfileDetailsRequest inValue = new getAccessProfileDetailsRequest();
            inValue.accessProfileIdentity = accessProfileIdentity;
            getAccessProfileDetailsResponse retVal = ((QueryService)(this)).getAccessProfileDetails(inValue);
            return retVal.accessProfile;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getAccessProfileDetailsResponse> QueryService.getAccessProfileDetailsAsync(getAccessProfileDetailsRequest request) {
            return base.Channel.getAccessProfileDetailsAsync(request);
        }
        
        public System.Threading.Tasks.Task<getAccessProfileDetailsResponse> getAccessProfileDetailsAsync(string accessProfileIdentity) {
            getAccessProfileDetailsRequest inValue = new getAccessProfileDetailsRequest();
            inValue.accessProfileIdentity = accessProfileIdentity;
            return ((QueryService)(this)).getAccessProfileDetailsAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getAccessProfilesForPersonResponse QueryService.getAccessProfilesForPerson(getAccessProfilesForPersonRequest request) {
            return base.Channel.getAccessProfilesForPerson(request);
        }
        
        public accessProfile[] getAccessProfilesForPerson(string personIdentity) {
            getAccessProfilesForPersonRequest inValue = new getAccessProfilesForPersonRequest();
            inValue.personIdentity = personIdentity;
            getAccessProfilesForPersonResponse retVal = ((QueryService)(this)).getAccessProfilesForPerson(inValue);
            return retVal.accessProfile;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getAccessProfilesForPersonResponse> QueryService.getAccessProfilesForPersonAsync(getAccessProfilesForPersonRequest request) {
            return base.Channel.getAccessProfilesForPersonAsync(request);
        }
        
        public System.Threading.Tasks.Task<getAccessProfilesForPersonResponse> getAccessProfilesForPersonAsync(string personIdentity) {
            getAccessProfilesForPersonRequest inValue = new getAccessProfilesForPersonRequest();
            inValue.personIdentity = personIdentity;
            return ((QueryService)(this)).getAccessProfilesForPersonAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getAccessProfilesForKeyResponse QueryService.getAccessProfilesForKey(getAccessProfilesForKeyRequest request) {
            return base.Channel.getAccessProfilesForKey(request);
        }
        
        public assignedAccessProfile[] getAccessProfilesForKey(string keyIdentity) {
            getAccessProfilesForKeyRequest inValue = new getAccessProfilesForKeyRequest();
            inValue.keyIdentity = keyIdentity;
            getAccessProfilesForKeyResponse retVal = ((QueryService)(this)).getAccessProfilesForKey(inValue);
            return retVal.assignedAccessProfile;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getAccessProfilesForKeyResponse> QueryService.getAccessProfilesForKeyAsync(getAccessProfilesForKeyRequest request) {
            return base.Channel.getAccessProfilesForKeyAsync(request);
        }
        
        public System.Threading.Tasks.Task<getAccessProfilesForKeyResponse> getAccessProfilesForKeyAsync(string keyIdentity) {
            getAccessProfilesForKeyRequest inValue = new getAccessProfilesForKeyRequest();
            inValue.keyIdentity = keyIdentity;
            return ((QueryService)(this)).getAccessProfilesForKeyAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getAccessProfilesContainingCylinderPlugResponse QueryService.getAccessProfilesContainingCylinderPlug(getAccessProfilesContainingCylinderPlugRequest request) {
            return base.Channel.getAccessProfilesContainingCylinderPlug(request);
        }
        
        public accessProfile[] getAccessProfilesContainingCylinderPlug(string cylinderPlugIdentity) {
            getAccessProfilesContainingCylinderPlugRequest inValue = new getAccessProfilesContainingCylinderPlugRequest();
            inValue.cylinderPlugIdentity = cylinderPlugIdentity;
            getAccessProfilesContainingCylinderPlugResponse retVal = ((QueryService)(this)).getAccessProfilesContainingCylinderPlug(inValue);
            return retVal.accessProfile;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getAccessProfilesContainingCylinderPlugResponse> QueryService.getAccessProfilesContainingCylinderPlugAsync(getAccessProfilesContainingCylinderPlugRequest request) {
            return base.Channel.getAccessProfilesContainingCylinderPlugAsync(request);
        }
        
        public System.Threading.Tasks.Task<getAccessProfilesContainingCylinderPlugResponse> getAccessProfilesContainingCylinderPlugAsync(string cylinderPlugIdentity) {
            getAccessProfilesContainingCylinderPlugRequest inValue = new getAccessProfilesContainingCylinderPlugRequest();
            inValue.cylinderPlugIdentity = cylinderPlugIdentity;
            return ((QueryService)(this)).getAccessProfilesContainingCylinderPlugAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getAccessProfilesContainingCylinderGroupResponse QueryService.getAccessProfilesContainingCylinderGroup(getAccessProfilesContainingCylinderGroupRequest request) {
            return base.Channel.getAccessProfilesContainingCylinderGroup(request);
        }
        
        public accessProfile[] getAccessProfilesContainingCylinderGroup(string cylinderGroupIdentity) {
            getAccessProfilesContainingCylinderGroupRequest inValue = new getAccessProfilesContainingCylinderGroupRequest();
            inValue.cylinderGroupIdentity = cylinderGroupIdentity;
            getAccessProfilesContainingCylinderGroupResponse retVal = ((QueryService)(this)).getAccessProfilesContainingCylinderGroup(inValue);
            return retVal.accessProfile;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getAccessProfilesContainingCylinderGroupResponse> QueryService.getAccessProfilesContainingCylinderGroupAsync(getAccessProfilesContainingCylinderGroupRequest request) {
            return base.Channel.getAccessProfilesContainingCylinderGroupAsync(request);
        }
        
        public System.Threading.Tasks.Task<getAccessProfilesContainingCylinderGroupResponse> getAccessProfilesContainingCylinderGroupAsync(string cylinderGroupIdentity) {
            getAccessProfilesContainingCylinderGroupRequest inValue = new getAccessProfilesContainingCylinderGroupRequest();
            inValue.cylinderGroupIdentity = cylinderGroupIdentity;
            return ((QueryService)(this)).getAccessProfilesContainingCylinderGroupAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        searchAccessProfilesResponse QueryService.searchAccessProfiles(searchAccessProfilesRequest request) {
            return base.Channel.searchAccessProfiles(request);
        }
        
        public accessProfile[] searchAccessProfiles(accessProfileSearchArguments accessProfileSearchArguments, pagination pagination) {
            searchAccessProfilesRequest inValue = new searchAccessProfilesRequest();
            inValue.accessProfileSearchArguments = accessProfileSearchArguments;
            inValue.pagination = pagination;
            searchAccessProfilesResponse retVal = ((QueryService)(this)).searchAccessProfiles(inValue);
            return retVal.accessProfile;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<searchAccessProfilesResponse> QueryService.searchAccessProfilesAsync(searchAccessProfilesRequest request) {
            return base.Channel.searchAccessProfilesAsync(request);
        }
        
        public System.Threading.Tasks.Task<searchAccessProfilesResponse> searchAccessProfilesAsync(accessProfileSearchArguments accessProfileSearchArguments, pagination pagination) {
            searchAccessProfilesRequest inValue = new searchAccessProfilesRequest();
            inValue.accessProfileSearchArguments = accessProfileSearchArguments;
            inValue.pagination = pagination;
            return ((QueryService)(this)).searchAccessProfilesAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        searchAccessProfileUpdatesResponse QueryService.searchAccessProfileUpdates(searchAccessProfileUpdatesRequest request) {
            return base.Channel.searchAccessProfileUpdates(request);
        }
        
        public accessProfileUpdate[] searchAccessProfileUpdates(string domainName, dateIntervalWithTimeZone dateInterval, pagination pagination) {
            searchAccessProfileUpdatesRequest inValue = new searchAccessProfileUpdatesRequest();
            inValue.domainName = domainName;
            inValue.dateInterval = dateInterval;
            inValue.pagination = pagination;
            searchAccessProfileUpdatesResponse retVal = ((QueryService)(this)).searchAccessProfileUpdates(inValue);
            return retVal.accessProfileUpdate;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<searchAccessProfileUpdatesResponse> QueryService.searchAccessProfileUpdatesAsync(searchAccessProfileUpdatesRequest request) {
            return base.Channel.searchAccessProfileUpdatesAsync(request);
        }
        
        public System.Threading.Tasks.Task<searchAccessProfileUpdatesResponse> searchAccessProfileUpdatesAsync(string domainName, dateIntervalWithTimeZone dateInterval, pagination pagination) {
            searchAccessProfileUpdatesRequest inValue = new searchAccessProfileUpdatesRequest();
            inValue.domainName = domainName;
            inValue.dateInterval = dateInterval;
            inValue.pagination = pagination;
            return ((QueryService)(this)).searchAccessProfileUpdatesAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        searchAccessProfileDomainChangesResponse QueryService.searchAccessProfileDomainChanges(searchAccessProfileDomainChangesRequest request) {
            return base.Channel.searchAccessProfileDomainChanges(request);
        }
        
        public accessProfileDomainChange[] searchAccessProfileDomainChanges(string domainName, dateIntervalWithTimeZone dateInterval, pagination pagination) {
            searchAccessProfileDomainChangesRequest inValue = new searchAccessProfileDomainChangesRequest();
            inValue.domainName = domainName;
            inValue.dateInterval = dateInterval;
            inValue.pagination = pagination;
            searchAccessProfileDomainChangesResponse retVal = ((QueryService)(this)).searchAccessProfileDomainChanges(inValue);
            return retVal.accessProfileDomainChange;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<searchAccessProfileDomainChangesResponse> QueryService.searchAccessProfileDomainChangesAsync(searchAccessProfileDomainChangesRequest request) {
            return base.Channel.searchAccessProfileDomainChangesAsync(request);
        }
        
        public System.Threading.Tasks.Task<searchAccessProfileDomainChangesResponse> searchAccessProfileDomainChangesAsync(string domainName, dateIntervalWithTimeZone dateInterval, pagination pagination) {
            searchAccessProfileDomainChangesRequest inValue = new searchAccessProfileDomainChangesRequest();
            inValue.domainName = domainName;
            inValue.dateInterval = dateInterval;
            inValue.pagination = pagination;
            return ((QueryService)(this)).searchAccessProfileDomainChangesAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        searchKeyAccessProfileChangeResponse QueryService.searchKeyAccessProfileChange(searchKeyAccessProfileChangeRequest request) {
            return base.Channel.searchKeyAccessProfileChange(request);
        }
        
        public keyAccessProfileChange[] searchKeyAccessProfileChange(string domainName, dateIntervalWithTimeZone dateInterval, pagination pagination) {
            searchKeyAccessProfileChangeRequest inValue = new searchKeyAccessProfileChangeRequest();
            inValue.domainName = domainName;
            inValue.dateInterval = dateInterval;
            inValue.pagination = pagination;
            searchKeyAccessProfileChangeResponse retVal = ((QueryService)(this)).searchKeyAccessProfileChange(inValue);
            return retVal.keyAccessProfileChange;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<searchKeyAccessProfileChangeResponse> QueryService.searchKeyAccessProfileChangeAsync(searchKeyAccessProfileChangeRequest request) {
            return base.Channel.searchKeyAccessProfileChangeAsync(request);
        }
        
        public System.Threading.Tasks.Task<searchKeyAccessProfileChangeResponse> searchKeyAccessProfileChangeAsync(string domainName, dateIntervalWithTimeZone dateInterval, pagination pagination) {
            searchKeyAccessProfileChangeRequest inValue = new searchKeyAccessProfileChangeRequest();
            inValue.domainName = domainName;
            inValue.dateInterval = dateInterval;
            inValue.pagination = pagination;
            return ((QueryService)(this)).searchKeyAccessProfileChangeAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        searchExplicitKeyAuthorisationChangesResponse QueryService.searchExplicitKeyAuthorisationChanges(searchExplicitKeyAuthorisationChangesRequest request) {
            return base.Channel.searchExplicitKeyAuthorisationChanges(request);
        }
        
        public keyAccessChange[] searchExplicitKeyAuthorisationChanges(string domainName, dateIntervalWithTimeZone dateInterval, pagination pagination) {
            searchExplicitKeyAuthorisationChangesRequest inValue = new searchExplicitKeyAuthorisationChangesRequest();
            inValue.domainName = domainName;
            inValue.dateInterval = dateInterval;
            inValue.pagination = pagination;
            searchExplicitKeyAuthorisationChangesResponse retVal = ((QueryService)(this)).searchExplicitKeyAuthorisationChanges(inValue);
            return retVal.keyAccessChange;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<searchExplicitKeyAuthorisationChangesResponse> QueryService.searchExplicitKeyAuthorisationChangesAsync(searchExplicitKeyAuthorisationChangesRequest request) {
            return base.Channel.searchExplicitKeyAuthorisationChangesAsync(request);
        }
        
        public System.Threading.Tasks.Task<searchExplicitKeyAuthorisationChangesResponse> searchExplicitKeyAuthorisationChangesAsync(string domainName, dateIntervalWithTimeZone dateInterval, pagination pagination) {
            searchExplicitKeyAuthorisationChangesRequest inValue = new searchExplicitKeyAuthorisationChangesRequest();
            inValue.domainName = domainName;
            inValue.dateInterval = dateInterval;
            inValue.pagination = pagination;
            return ((QueryService)(this)).searchExplicitKeyAuthorisationChangesAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        searchTemporaryAccessGroupChangesResponse QueryService.searchTemporaryAccessGroupChanges(searchTemporaryAccessGroupChangesRequest request) {
            return base.Channel.searchTemporaryAccessGroupChanges(request);
        }
        
        public temporaryAccessGroupChange[] searchTemporaryAccessGroupChanges(string domainName, dateIntervalWithTimeZone dateInterval, pagination pagination) {
            searchTemporaryAccessGroupChangesRequest inValue = new searchTemporaryAccessGroupChangesRequest();
            inValue.domainName = domainName;
            inValue.dateInterval = dateInterval;
            inValue.pagination = pagination;
            searchTemporaryAccessGroupChangesResponse retVal = ((QueryService)(this)).searchTemporaryAccessGroupChanges(inValue);
            return retVal.temporaryAccessGroupChange;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<searchTemporaryAccessGroupChangesResponse> QueryService.searchTemporaryAccessGroupChangesAsync(searchTemporaryAccessGroupChangesRequest request) {
            return base.Channel.searchTemporaryAccessGroupChangesAsync(request);
        }
        
        public System.Threading.Tasks.Task<searchTemporaryAccessGroupChangesResponse> searchTemporaryAccessGroupChangesAsync(string domainName, dateIntervalWithTimeZone dateInterval, pagination pagination) {
            searchTemporaryAccessGroupChangesRequest inValue = new searchTemporaryAccessGroupChangesRequest();
            inValue.domainName = domainName;
            inValue.dateInterval = dateInterval;
            inValue.pagination = pagination;
            return ((QueryService)(this)).searchTemporaryAccessGroupChangesAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        searchCylinderDomainChangesResponse QueryService.searchCylinderDomainChanges(searchCylinderDomainChangesRequest request) {
            return base.Channel.searchCylinderDomainChanges(request);
        }
        
        public cylinderDomainChange[] searchCylinderDomainChanges(string domainName, dateIntervalWithTimeZone dateInterval, pagination pagination) {
            searchCylinderDomainChangesRequest inValue = new searchCylinderDomainChangesRequest();
            inValue.domainName = domainName;
            inValue.dateInterval = dateInterval;
            inValue.pagination = pagination;
            searchCylinderDomainChangesResponse retVal = ((QueryService)(this)).searchCylinderDomainChanges(inValue);
            return retVal.cylinderDomainChange;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<searchCylinderDomainChangesResponse> QueryService.searchCylinderDomainChangesAsync(searchCylinderDomainChangesRequest request) {
            return base.Channel.searchCylinderDomainChangesAsync(request);
        }
        
        public System.Threading.Tasks.Task<searchCylinderDomainChangesResponse> searchCylinderDomainChangesAsync(string domainName, dateIntervalWithTimeZone dateInterval, pagination pagination) {
            searchCylinderDomainChangesRequest inValue = new searchCylinderDomainChangesRequest();
            inValue.domainName = domainName;
            inValue.dateInterval = dateInterval;
            inValue.pagination = pagination;
            return ((QueryService)(this)).searchCylinderDomainChangesAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        searchCylindersImportedResponse QueryService.searchCylindersImported(searchCylindersImportedRequest request) {
            return base.Channel.searchCylindersImported(request);
        }
        
        public cylinder[] searchCylindersImported(string domainName, dateIntervalWithTimeZone dateInterval, pagination pagination) {
            searchCylindersImportedRequest inValue = new searchCylindersImportedRequest();
            inValue.domainName = domainName;
            inValue.dateInterval = dateInterval;
            inValue.pagination = pagination;
            searchCylindersImportedResponse retVal = ((QueryService)(this)).searchCylindersImported(inValue);
            return retVal.cylinder;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<searchCylindersImportedResponse> QueryService.searchCylindersImportedAsync(searchCylindersImportedRequest request) {
            return base.Channel.searchCylindersImportedAsync(request);
        }
        
        public System.Threading.Tasks.Task<searchCylindersImportedResponse> searchCylindersImportedAsync(string domainName, dateIntervalWithTimeZone dateInterval, pagination pagination) {
            searchCylindersImportedRequest inValue = new searchCylindersImportedRequest();
            inValue.domainName = domainName;
            inValue.dateInterval = dateInterval;
            inValue.pagination = pagination;
            return ((QueryService)(this)).searchCylindersImportedAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        searchPersonsResponse QueryService.searchPersons(searchPersonsRequest request) {
            return base.Channel.searchPersons(request);
        }
        
        public person[] searchPersons(personSearchArguments personSearchArguments, pagination pagination) {
            searchPersonsRequest inValue = new searchPersonsRequest();
            inValue.personSearchArguments = personSearchArguments;
            inValue.pagination = pagination;
            searchPersonsResponse retVal = ((QueryService)(this)).searchPersons(inValue);
            return retVal.person;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<searchPersonsResponse> QueryService.searchPersonsAsync(searchPersonsRequest request) {
            return base.Channel.searchPersonsAsync(request);
        }
        
        public System.Threading.Tasks.Task<searchPersonsResponse> searchPersonsAsync(personSearchArguments personSearchArguments, pagination pagination) {
            searchPersonsRequest inValue = new searchPersonsRequest();
            inValue.personSearchArguments = personSearchArguments;
            inValue.pagination = pagination;
            return ((QueryService)(this)).searchPersonsAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getAccessibleCylindersResponse QueryService.getAccessibleCylinders(getAccessibleCylindersRequest request) {
            return base.Channel.getAccessibleCylinders(request);
        }
        
        public keyAccess[] getAccessibleCylinders(string keyIdentity, pagination pagination) {
            getAccessibleCylindersRequest inValue = new getAccessibleCylindersRequest();
            inValue.keyIdentity = keyIdentity;
            inValue.pagination = pagination;
            getAccessibleCylindersResponse retVal = ((QueryService)(this)).getAccessibleCylinders(inValue);
            return retVal.keyAccess;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getAccessibleCylindersResponse> QueryService.getAccessibleCylindersAsync(getAccessibleCylindersRequest request) {
            return base.Channel.getAccessibleCylindersAsync(request);
        }
        
        public System.Threading.Tasks.Task<getAccessibleCylindersResponse> getAccessibleCylindersAsync(string keyIdentity, pagination pagination) {
            getAccessibleCylindersRequest inValue = new getAccessibleCylindersRequest();
            inValue.keyIdentity = keyIdentity;
            inValue.pagination = pagination;
            return ((QueryService)(this)).getAccessibleCylindersAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getPendingAccessibleCylindersResponse QueryService.getPendingAccessibleCylinders(getPendingAccessibleCylindersRequest request) {
            return base.Channel.getPendingAccessibleCylinders(request);
        }
        
        public keyAccess[] getPendingAccessibleCylinders(string keyIdentity, pagination pagination) {
            getPendingAccessibleCylindersRequest inValue = new getPendingAccessibleCylindersRequest();
            inValue.keyIdentity = keyIdentity;
            inValue.pagination = pagination;
            getPendingAccessibleCylindersResponse retVal = ((QueryService)(this)).getPendingAccessibleCylinders(inValue);
            return retVal.keyAccess;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getPendingAccessibleCylindersResponse> QueryService.getPendingAccessibleCylindersAsync(getPendingAccessibleCylindersRequest request) {
            return base.Channel.getPendingAccessibleCylindersAsync(request);
        }
        
        public System.Threading.Tasks.Task<getPendingAccessibleCylindersResponse> getPendingAccessibleCylindersAsync(string keyIdentity, pagination pagination) {
            getPendingAccessibleCylindersRequest inValue = new getPendingAccessibleCylindersRequest();
            inValue.keyIdentity = keyIdentity;
            inValue.pagination = pagination;
            return ((QueryService)(this)).getPendingAccessibleCylindersAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        searchCylinderGroupsResponse QueryService.searchCylinderGroups(searchCylinderGroupsRequest request) {
            return base.Channel.searchCylinderGroups(request);
        }
        
        public cylinderGroup[] searchCylinderGroups(cylinderGroupSearchArguments cylinderGroupSearchArguments, pagination pagination) {
            searchCylinderGroupsRequest inValue = new searchCylinderGroupsRequest();
            inValue.cylinderGroupSearchArguments = cylinderGroupSearchArguments;
            inValue.pagination = pagination;
            searchCylinderGroupsResponse retVal = ((QueryService)(this)).searchCylinderGroups(inValue);
            return retVal.cylinderGroup;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<searchCylinderGroupsResponse> QueryService.searchCylinderGroupsAsync(searchCylinderGroupsRequest request) {
            return base.Channel.searchCylinderGroupsAsync(request);
        }
        
        public System.Threading.Tasks.Task<searchCylinderGroupsResponse> searchCylinderGroupsAsync(cylinderGroupSearchArguments cylinderGroupSearchArguments, pagination pagination) {
            searchCylinderGroupsRequest inValue = new searchCylinderGroupsRequest();
            inValue.cylinderGroupSearchArguments = cylinderGroupSearchArguments;
            inValue.pagination = pagination;
            return ((QueryService)(this)).searchCylinderGroupsAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        searchPersonsWithKeysResponse QueryService.searchPersonsWithKeys(searchPersonsWithKeysRequest request) {
            return base.Channel.searchPersonsWithKeys(request);
        }
        
        public personWithKeys[] searchPersonsWithKeys(personSearchArguments personSearchArguments, pagination pagination) {
            searchPersonsWithKeysRequest inValue = new searchPersonsWithKeysRequest();
            inValue.personSearchArguments = personSearchArguments;
            inValue.pagination = pagination;
            searchPersonsWithKeysResponse retVal = ((QueryService)(this)).searchPersonsWithKeys(inValue);
            return retVal.person;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<searchPersonsWithKeysResponse> QueryService.searchPersonsWithKeysAsync(searchPersonsWithKeysRequest request) {
            return base.Channel.searchPersonsWithKeysAsync(request);
        }
        
        public System.Threading.Tasks.Task<searchPersonsWithKeysResponse> searchPersonsWithKeysAsync(personSearchArguments personSearchArguments, pagination pagination) {
            searchPersonsWithKeysRequest inValue = new searchPersonsWithKeysRequest();
            inValue.personSearchArguments = personSearchArguments;
            inValue.pagination = pagination;
            return ((QueryService)(this)).searchPersonsWithKeysAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getKeysWithAccessToCylinderPlugResponse QueryService.getKeysWithAccessToCylinderPlug(getKeysWithAccessToCylinderPlugRequest request) {
            return base.Channel.getKeysWithAccessToCylinderPlug(request);
        }
        
        public keyAndKeyHolder[] getKeysWithAccessToCylinderPlug(string cylinderPlugIdentity, pagination pagination) {
            getKeysWithAccessToCylinderPlugRequest inValue = new getKeysWithAccessToCylinderPlugRequest();
            inValue.cylinderPlugIdentity = cylinderPlugIdentity;
            inValue.pagination = pagination;
            getKeysWithAccessToCylinderPlugResponse retVal = ((QueryService)(this)).getKeysWithAccessToCylinderPlug(inValue);
            return retVal.keyAndKeyHolder;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getKeysWithAccessToCylinderPlugResponse> QueryService.getKeysWithAccessToCylinderPlugAsync(getKeysWithAccessToCylinderPlugRequest request) {
            return base.Channel.getKeysWithAccessToCylinderPlugAsync(request);
        }
        
        public System.Threading.Tasks.Task<getKeysWithAccessToCylinderPlugResponse> getKeysWithAccessToCylinderPlugAsync(string cylinderPlugIdentity, pagination pagination) {
            getKeysWithAccessToCylinderPlugRequest inValue = new getKeysWithAccessToCylinderPlugRequest();
            inValue.cylinderPlugIdentity = cylinderPlugIdentity;
            inValue.pagination = pagination;
            return ((QueryService)(this)).getKeysWithAccessToCylinderPlugAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getKeysWithPendingAccessToCylinderPlugResponse QueryService.getKeysWithPendingAccessToCylinderPlug(getKeysWithPendingAccessToCylinderPlugRequest request) {
            return base.Channel.getKeysWithPendingAccessToCylinderPlug(request);
        }
        
        public keyAndKeyHolder[] getKeysWithPendingAccessToCylinderPlug(string cylinderPlugIdentity, pagination pagination) {
            getKeysWithPendingAccessToCylinderPlugRequest inValue = new getKeysWithPendingAccessToCylinderPlugRequest();
            inValue.cylinderPlugIdentity = cylinderPlugIdentity;
            inValue.pagination = pagination;
            getKeysWithPendingAccessToCylinderPlugResponse retVal = ((QueryService)(this)).getKeysWithPendingAccessToCylinderPlug(inValue);
            return retVal.keyAndKeyHolder;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getKeysWithPendingAccessToCylinderPlugResponse> QueryService.getKeysWithPendingAccessToCylinderPlugAsync(getKeysWithPendingAccessToCylinderPlugRequest request) {
            return base.Channel.getKeysWithPendingAccessToCylinderPlugAsync(request);
        }
        
        public System.Threading.Tasks.Task<getKeysWithPendingAccessToCylinderPlugResponse> getKeysWithPendingAccessToCylinderPlugAsync(string cylinderPlugIdentity, pagination pagination) {
            getKeysWithPendingAccessToCylinderPlugRequest inValue = new getKeysWithPendingAccessToCylinderPlugRequest();
            inValue.cylinderPlugIdentity = cylinderPlugIdentity;
            inValue.pagination = pagination;
            return ((QueryService)(this)).getKeysWithPendingAccessToCylinderPlugAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getExplicitCylinderAuthorisationsForKeyResponse QueryService.getExplicitCylinderAuthorisationsForKey(getExplicitCylinderAuthorisationsForKeyRequest request) {
            return base.Channel.getExplicitCylinderAuthorisationsForKey(request);
        }
        
        public plugWithCylinder[] getExplicitCylinderAuthorisationsForKey(string keyIdentity, pagination pagination) {
            getExplicitCylinderAuthorisationsForKeyRequest inValue = new getExplicitCylinderAuthorisationsForKeyRequest();
            inValue.keyIdentity = keyIdentity;
            inValue.pagination = pagination;
            getExplicitCylinderAuthorisationsForKeyResponse retVal = ((QueryService)(this)).getExplicitCylinderAuthorisationsForKey(inValue);
            return retVal.plugWithCylinder;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getExplicitCylinderAuthorisationsForKeyResponse> QueryService.getExplicitCylinderAuthorisationsForKeyAsync(getExplicitCylinderAuthorisationsForKeyRequest request) {
            return base.Channel.getExplicitCylinderAuthorisationsForKeyAsync(request);
        }
        
        public System.Threading.Tasks.Task<getExplicitCylinderAuthorisationsForKeyResponse> getExplicitCylinderAuthorisationsForKeyAsync(string keyIdentity, pagination pagination) {
            getExplicitCylinderAuthorisationsForKeyRequest inValue = new getExplicitCylinderAuthorisationsForKeyRequest();
            inValue.keyIdentity = keyIdentity;
            inValue.pagination = pagination;
            return ((QueryService)(this)).getExplicitCylinderAuthorisationsForKeyAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getExplicitCylinderGroupAuthorisationsForKeyResponse QueryService.getExplicitCylinderGroupAuthorisationsForKey(getExplicitCylinderGroupAuthorisationsForKeyRequest request) {
            return base.Channel.getExplicitCylinderGroupAuthorisationsForKey(request);
        }
        
        public cylinderGroup[] getExplicitCylinderGroupAuthorisationsForKey(string keyIdentity, pagination pagination) {
            getExplicitCylinderGroupAuthorisationsForKeyRequest inValue = new getExplicitCylinderGroupAuthorisationsForKeyRequest();
            inValue.keyIdentity = keyIdentity;
            inValue.pagination = pagination;
            getExplicitCylinderGroupAuthorisationsForKeyResponse retVal = ((QueryService)(this)).getExplicitCylinderGroupAuthorisationsForKey(inValue);
            return retVal.cylinderGroup;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getExplicitCylinderGroupAuthorisationsForKeyResponse> QueryService.getExplicitCylinderGroupAuthorisationsForKeyAsync(getExplicitCylinderGroupAuthorisationsForKeyRequest request) {
            return base.Channel.getExplicitCylinderGroupAuthorisationsForKeyAsync(request);
        }
        
        public System.Threading.Tasks.Task<getExplicitCylinderGroupAuthorisationsForKeyResponse> getExplicitCylinderGroupAuthorisationsForKeyAsync(string keyIdentity, pagination pagination) {
            getExplicitCylinderGroupAuthorisationsForKeyRequest inValue = new getExplicitCylinderGroupAuthorisationsForKeyRequest();
            inValue.keyIdentity = keyIdentity;
            inValue.pagination = pagination;
            return ((QueryService)(this)).getExplicitCylinderGroupAuthorisationsForKeyAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getModifiedKeysResponse QueryService.getModifiedKeys(getModifiedKeysRequest request) {
            return base.Channel.getModifiedKeys(request);
        }
        
        public string[] getModifiedKeys(dateIntervalWithTimeZone dateInterval) {
            getModifiedKeysRequest inValue = new getModifiedKeysRequest();
            inValue.dateInterval = dateInterval;
            getModifiedKeysResponse retVal = ((QueryService)(this)).getModifiedKeys(inValue);
            return retVal.keyIdentity;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getModifiedKeysResponse> QueryService.getModifiedKeysAsync(getModifiedKeysRequest request) {
            return base.Channel.getModifiedKeysAsync(request);
        }
        
        public System.Threading.Tasks.Task<getModifiedKeysResponse> getModifiedKeysAsync(dateIntervalWithTimeZone dateInterval) {
            getModifiedKeysRequest inValue = new getModifiedKeysRequest();
            inValue.dateInterval = dateInterval;
            return ((QueryService)(this)).getModifiedKeysAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getAccessListForAccessProfileResponse QueryService.getAccessListForAccessProfile(getAccessListForAccessProfileRequest request) {
            return base.Channel.getAccessListForAccessProfile(request);
        }
        
        public accessProfileBasic getAccessListForAccessProfile(string accessProfileIdentity) {
            getAccessListForAccessProfileRequest inValue = new getAccessListForAccessProfileRequest();
            inValue.accessProfileIdentity = accessProfileIdentity;
            getAccessListForAccessProfileResponse retVal = ((QueryService)(this)).getAccessListForAccessProfile(inValue);
            return retVal.accessList;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getAccessListForAccessProfileResponse> QueryService.getAccessListForAccessProfileAsync(getAccessListForAccessProfileRequest request) {
            return base.Channel.getAccessListForAccessProfileAsync(request);
        }
        
        public System.Threading.Tasks.Task<getAccessListForAccessProfileResponse> getAccessListForAccessProfileAsync(string accessProfileIdentity) {
            getAccessListForAccessProfileRequest inValue = new getAccessListForAccessProfileRequest();
            inValue.accessProfileIdentity = accessProfileIdentity;
            return ((QueryService)(this)).getAccessListForAccessProfileAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getModifiedRemotePDsResponse QueryService.getModifiedRemotePDs(getModifiedRemotePDsRequest request) {
            return base.Channel.getModifiedRemotePDs(request);
        }
        
        public string[] getModifiedRemotePDs(dateIntervalWithTimeZone dateInterval) {
            getModifiedRemotePDsRequest inValue = new getModifiedRemotePDsRequest();
            inValue.dateInterval = dateInterval;
            getModifiedRemotePDsResponse retVal = ((QueryService)(this)).getModifiedRemotePDs(inValue);
            return retVal.remotePdIdentity;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getModifiedRemotePDsResponse> QueryService.getModifiedRemotePDsAsync(getModifiedRemotePDsRequest request) {
            return base.Channel.getModifiedRemotePDsAsync(request);
        }
        
        public System.Threading.Tasks.Task<getModifiedRemotePDsResponse> getModifiedRemotePDsAsync(dateIntervalWithTimeZone dateInterval) {
            getModifiedRemotePDsRequest inValue = new getModifiedRemotePDsRequest();
            inValue.dateInterval = dateInterval;
            return ((QueryService)(this)).getModifiedRemotePDsAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getPersonsWithModifiedListOfAccessProfilesResponse QueryService.getPersonsWithModifiedListOfAccessProfiles(getPersonsWithModifiedListOfAccessProfilesRequest request) {
            return base.Channel.getPersonsWithModifiedListOfAccessProfiles(request);
        }
        
        public personWithAccessProfiles[] getPersonsWithModifiedListOfAccessProfiles(dateIntervalWithTimeZone dateInterval, pagination pagination) {
            getPersonsWithModifiedListOfAccessProfilesRequest inValue = new getPersonsWithModifiedListOfAccessProfilesRequest();
            inValue.dateInterval = dateInterval;
            inValue.pagination = pagination;
            getPersonsWithModifiedListOfAccessProfilesResponse retVal = ((QueryService)(this)).getPersonsWithModifiedListOfAccessProfiles(inValue);
            return retVal.personWithAccessProfiles;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getPersonsWithModifiedListOfAccessProfilesResponse> QueryService.getPersonsWithModifiedListOfAccessProfilesAsync(getPersonsWithModifiedListOfAccessProfilesRequest request) {
            return base.Channel.getPersonsWithModifiedListOfAccessProfilesAsync(request);
        }
        
        public System.Threading.Tasks.Task<getPersonsWithModifiedListOfAccessProfilesResponse> getPersonsWithModifiedListOfAccessProfilesAsync(dateIntervalWithTimeZone dateInterval, pagination pagination) {
            getPersonsWithModifiedListOfAccessProfilesRequest inValue = new getPersonsWithModifiedListOfAccessProfilesRequest();
            inValue.dateInterval = dateInterval;
            inValue.pagination = pagination;
            return ((QueryService)(this)).getPersonsWithModifiedListOfAccessProfilesAsync(inValue);
        }
    }
}
