/*
 * Declares the shapes of several health and care statistics replies: each class pairs code and
 * message with a payload, which is a nested instance of its own type, a typed list of _Value
 * records, or an untyped List<object>. Each reference payload sits in a private field and is read
 * through Stub with a name string and the instance's __needLog flag. The plain, underscore and _1
 * variants of one payload all share that field, so a write through any of them is seen by all.
 * Accessors ending in __ return their argument only when the value they read is null.
 */
using System.Collections.Generic;

namespace com.zalrafen.welbeza.meta.health
{
    /// <summary>
    /// Carries an int orgId and a simpleName beside an untyped data list; the list entries are
    /// typed object, so each one has to be cast before typed use.
    /// </summary>
    public class Company
    {
        public string code { get; set; }
        public string code__(string defaultValue) { if(code == null) return defaultValue; return code; }
        /// <summary>
        /// This one field backs data, data_, data_1 and, through data, data__; every setter among
        /// them writes only here.
        /// </summary>
        private List<object> _data;
        /// <summary>
        /// Passes the bare name "data" to Stub.GetValue, while data_ and data_1 pass the qualified
        /// "Company.data" together with the expected list type.
        /// </summary>
        public List<object> data { get { return (List<object>)Stub.GetValue(_data, "data", __needLog); } set { _data = value; } }
        public List<object> data_ { get { return (List<object>)Stub.GetNotNullValue(_data, "Company.data", typeof(List<object>), __needLog); } set { _data = value; } }
        /// <summary>
        /// Reads the same field under the same name as data_, but through Stub.GetNotNullArray
        /// instead of Stub.GetNotNullValue; the stored list is identical, only the Stub call
        /// differs.
        /// </summary>
        public List<object> data_1 { get { return (List<object>)Stub.GetNotNullArray(_data, "Company.data", typeof(List<object>), __needLog); } set { _data = value; } }
        /// <summary>
        /// Tests the result of the data property rather than _data, so the null check applies to
        /// whatever Stub.GetValue returns; if that result is null, data__(fallback) returns
        /// fallback.
        /// </summary>
        public List<object> data__(List<object> defaultValue) { if(data == null) return defaultValue; return data; }
        public string message { get; set; }
        public string message__(string defaultValue) { if(message == null) return defaultValue; return message; }
        /// <summary>
        /// orgId is an int here but a string in Park, so a value cannot move between the two
        /// classes without a conversion.
        /// </summary>
        public int orgId { get; set; }
        public int orgId__(int defaultValue) { return orgId; }
        public string simpleName { get; set; }
        public string simpleName__(string defaultValue) { if(simpleName == null) return defaultValue; return simpleName; }
        /// <summary>
        /// The indexer forwards this instance and the key string to Stub as they are; nothing here
        /// checks the key, so a misspelled name reaches Stub unchanged.
        /// </summary>
        public object this[string property] { get { return Stub.GetPropertyValue(this, property); } set { Stub.SetPropertyValue(this, property, value); } }
        /// <summary>
        /// A public field, not a property, defaulting to true; clearing it changes the flag that
        /// every Stub call made by this instance receives.
        /// </summary>
        public bool __needLog = true;
    }

    /// <summary>
    /// Can nest another CompanyProjectStatistic under data, and separately holds a cityCount and a
    /// typed project list of per-type counts.
    /// </summary>
    public class CompanyProjectStatistic
    {
        private CompanyProjectStatistic _data;
        /// <summary>
        /// Backs project, project_ and project_1; project__ reaches it only through the project
        /// getter.
        /// </summary>
        private List<CompanyProjectStatistic_Value> _project;
        public int cityCount { get; set; }
        public int cityCount__(int defaultValue) { return cityCount; }
        public string code { get; set; }
        public string code__(string defaultValue) { if(code == null) return defaultValue; return code; }
        public CompanyProjectStatistic data { get { return (CompanyProjectStatistic)Stub.GetValue(_data, "data", __needLog); } set { _data = value; } }
        public CompanyProjectStatistic data_ { get { return (CompanyProjectStatistic)Stub.GetNotNullValue(_data, "CompanyProjectStatistic.data", typeof(CompanyProjectStatistic), __needLog); } set { _data = value; } }
        public CompanyProjectStatistic data__(CompanyProjectStatistic defaultValue) { if(data == null) return defaultValue; return data; }
        public string message { get; set; }
        public string message__(string defaultValue) { if(message == null) return defaultValue; return message; }
        /// <summary>
        /// The name passed here is "project", while the not-null variants pass
        /// "CompanyProjectStatistic.project"; these string literals are not tied to the class or
        /// member names, so a rename leaves them as they are.
        /// </summary>
        public List<CompanyProjectStatistic_Value> project { get { return (List<CompanyProjectStatistic_Value>)Stub.GetValue(_project, "project", __needLog); } set { _project = value; } }
        public List<CompanyProjectStatistic_Value> project_ { get { return (List<CompanyProjectStatistic_Value>)Stub.GetNotNullValue(_project, "CompanyProjectStatistic.project", typeof(List<CompanyProjectStatistic_Value>), __needLog); } set { _project = value; } }
        public List<CompanyProjectStatistic_Value> project_1 { get { return (List<CompanyProjectStatistic_Value>)Stub.GetNotNullArray(_project, "CompanyProjectStatistic.project", typeof(List<CompanyProjectStatistic_Value>), __needLog); } set { _project = value; } }
        /// <summary>
        /// Only null triggers the fallback: a list with zero entries returned by project is handed
        /// back as it is, not replaced by defaultValue.
        /// </summary>
        public List<CompanyProjectStatistic_Value> project__(List<CompanyProjectStatistic_Value> defaultValue) { if(project == null) return defaultValue; return project; }
        public object this[string property] { get { return Stub.GetPropertyValue(this, property); } set { Stub.SetPropertyValue(this, property, value); } }
        public bool __needLog = true;
    }

    /// <summary>
    /// Element type of CompanyProjectStatistic.project, pairing a projectType label with its
    /// projectCount.
    /// </summary>
    public class CompanyProjectStatistic_Value
    {
        public int projectCount { get; set; }
        public int projectCount__(int defaultValue) { return projectCount; }
        public string projectType { get; set; }
        public string projectType__(string defaultValue) { if(projectType == null) return defaultValue; return projectType; }
        public object this[string property] { get { return Stub.GetPropertyValue(this, property); } set { Stub.SetPropertyValue(this, property, value); } }
        public bool __needLog = true;
    }

    /// <summary>
    /// Keeps diseaseName and diseaseCount at the top level next to an untyped data list whose
    /// entries are typed object.
    /// </summary>
    public class DiseaseAnalysis
    {
        public string code { get; set; }
        public string code__(string defaultValue) { if(code == null) return defaultValue; return code; }
        private List<object> _data;
        public List<object> data { get { return (List<object>)Stub.GetValue(_data, "data", __needLog); } set { _data = value; } }
        public List<object> data_ { get { return (List<object>)Stub.GetNotNullValue(_data, "DiseaseAnalysis.data", typeof(List<object>), __needLog); } set { _data = value; } }
        public List<object> data_1 { get { return (List<object>)Stub.GetNotNullArray(_data, "DiseaseAnalysis.data", typeof(List<object>), __needLog); } set { _data = value; } }
        public List<object> data__(List<object> defaultValue) { if(data == null) return defaultValue; return data; }
        public int diseaseCount { get; set; }
        public int diseaseCount__(int defaultValue) { return diseaseCount; }
        public string diseaseName { get; set; }
        public string diseaseName__(string defaultValue) { if(diseaseName == null) return defaultValue; return diseaseName; }
        public string message { get; set; }
        public string message__(string defaultValue) { if(message == null) return defaultValue; return message; }
        public object this[string property] { get { return Stub.GetPropertyValue(this, property); } set { Stub.SetPropertyValue(this, property, value); } }
        public bool __needLog = true;
    }

    /// <summary>
    /// Nests another FamilyCare under data and stores four month slots, month0 to month3, as
    /// strings, so any arithmetic on them needs parsing first.
    /// </summary>
    public class FamilyCare
    {
        public string code { get; set; }
        public string code__(string defaultValue) { if(code == null) return defaultValue; return code; }
        private FamilyCare _data;
        public FamilyCare data { get { return (FamilyCare)Stub.GetValue(_data, "data", __needLog); } set { _data = value; } }
        public FamilyCare data_ { get { return (FamilyCare)Stub.GetNotNullValue(_data, "FamilyCare.data", typeof(FamilyCare), __needLog); } set { _data = value; } }
        /// <summary>
        /// data__ reads through data, which calls Stub; because the nested value is again a
        /// FamilyCare, a chain such as x.data.data is possible and each level makes its own Stub
        /// call.
        /// </summary>
        public FamilyCare data__(FamilyCare defaultValue) { if(data == null) return defaultValue; return data; }
        public string message { get; set; }
        public string message__(string defaultValue) { if(message == null) return defaultValue; return message; }
        /// <summary>
        /// The four month slots are independent strings; an unset slot is null, so month2__("0")
        /// yields "0" until month2 is assigned.
        /// </summary>
        public string month0 { get; set; }
        public string month0__(string defaultValue) { if(month0 == null) return defaultValue; return month0; }
        public string month1 { get; set; }
        public string month1__(string defaultValue) { if(month1 == null) return defaultValue; return month1; }
        public string month2 { get; set; }
        public string month2__(string defaultValue) { if(month2 == null) return defaultValue; return month2; }
        public string month3 { get; set; }
        public string month3__(string defaultValue) { if(month3 == null) return defaultValue; return month3; }
        public object this[string property] { get { return Stub.GetPropertyValue(this, property); } set { Stub.SetPropertyValue(this, property, value); } }
        public bool __needLog = true;
    }

    /// <summary>
    /// A month and value pair, both strings, each with a null-fallback accessor.
    /// </summary>
    public class FamilyCare_Value
    {
        public string month { get; set; }
        public string month__(string defaultValue) { if(month == null) return defaultValue; return month; }
        public string value { get; set; }
        public string value__(string defaultValue) { if(value == null) return defaultValue; return value; }
        public object this[string property] { get { return Stub.GetPropertyValue(this, property); } set { Stub.SetPropertyValue(this, property, value); } }
        public bool __needLog = true;
    }

    /// <summary>
    /// Mixes area_id, name and value strings with an untyped data list; area_id keeps its
    /// underscore, unlike areaId in Park, so the two are distinct names and a key string must use
    /// each exactly as declared.
    /// </summary>
    public class MapData
    {
        public string area_id { get; set; }
        public string area_id__(string defaultValue) { if(area_id == null) return defaultValue; return area_id; }
        public string code { get; set; }
        public string code__(string defaultValue) { if(code == null) return defaultValue; return code; }
        private List<object> _data;
        public List<object> data { get { return (List<object>)Stub.GetValue(_data, "data", __needLog); } set { _data = value; } }
        public List<object> data_ { get { return (List<object>)Stub.GetNotNullValue(_data, "MapData.data", typeof(List<object>), __needLog); } set { _data = value; } }
        public List<object> data_1 { get { return (List<object>)Stub.GetNotNullArray(_data, "MapData.data", typeof(List<object>), __needLog); } set { _data = value; } }
        public List<object> data__(List<object> defaultValue) { if(data == null) return defaultValue; return data; }
        public string message { get; set; }
        public string message__(string defaultValue) { if(message == null) return defaultValue; return message; }
        public string name { get; set; }
        public string name__(string defaultValue) { if(name == null) return defaultValue; return name; }
        /// <summary>
        /// value is a string, not a number; value__("0") returns "0" only while value is null.
        /// </summary>
        public string value { get; set; }
        public string value__(string defaultValue) { if(value == null) return defaultValue; return value; }
        public object this[string property] { get { return Stub.GetPropertyValue(this, property); } set { Stub.SetPropertyValue(this, property, value); } }
        public bool __needLog = true;
    }

    /// <summary>
    /// Nests itself under data and keeps ten int counters, m50 to m90 and w50 to w90, in steps of
    /// ten, each reading 0 until it is assigned.
    /// </summary>
    public class OldManAgeLine
    {
        public string code { get; set; }
        public string code__(string defaultValue) { if(code == null) return defaultValue; return code; }
        private OldManAgeLine _data;
        public OldManAgeLine data { get { return (OldManAgeLine)Stub.GetValue(_data, "data", __needLog); } set { _data = value; } }
        public OldManAgeLine data_ { get { return (OldManAgeLine)Stub.GetNotNullValue(_data, "OldManAgeLine.data", typeof(OldManAgeLine), __needLog); } set { _data = value; } }
        public OldManAgeLine data__(OldManAgeLine defaultValue) { if(data == null) return defaultValue; return data; }
        /// <summary>
        /// A newly built instance has m50 = 0, so m50__(-1) returns 0, not -1; a caller cannot tell
        /// an unset counter from a real zero this way.
        /// </summary>
        public int m50 { get; set; }
        public int m50__(int defaultValue) { return m50; }
        public int m60 { get; set; }
        public int m60__(int defaultValue) { return m60; }
        public int m70 { get; set; }
        public int m70__(int defaultValue) { return m70; }
        public int m80 { get; set; }
        public int m80__(int defaultValue) { return m80; }
        public int m90 { get; set; }
        public int m90__(int defaultValue) { return m90; }
        public string message { get; set; }
        public string message__(string defaultValue) { if(message == null) return defaultValue; return message; }
        public int w50 { get; set; }
        public int w50__(int defaultValue) { return w50; }
        public int w60 { get; set; }
        public int w60__(int defaultValue) { return w60; }
        public int w70 { get; set; }
        public int w70__(int defaultValue) { return w70; }
        public int w80 { get; set; }
        public int w80__(int defaultValue) { return w80; }
        public int w90 { get; set; }
        public int w90__(int defaultValue) { return w90; }
        public object this[string property] { get { return Stub.GetPropertyValue(this, property); } set { Stub.SetPropertyValue(this, property, value); } }
        public bool __needLog = true;
    }

    /// <summary>
    /// Holds an ageType string with manAge and womanAge ints, both 0 until assigned.
    /// </summary>
    public class OldManAgeLine_Value
    {
        public string ageType { get; set; }
        public string ageType__(string defaultValue) { if(ageType == null) return defaultValue; return ageType; }
        public int manAge { get; set; }
        public int manAge__(int defaultValue) { return manAge; }
        public int womanAge { get; set; }
        public int womanAge__(int defaultValue) { return womanAge; }
        public object this[string property] { get { return Stub.GetPropertyValue(this, property); } set { Stub.SetPropertyValue(this, property, value); } }
        public bool __needLog = true;
    }

    /// <summary>
    /// Holds a typed care list and a totalCount beside a data payload declared as object, so data
    /// has no fixed shape in this class.
    /// </summary>
    public class OldManCare
    {
        private List<OldManCare_Value> _care;
        /// <summary>
        /// Because _data is object, the data getters return Stub's result without a cast, and data_
        /// and data_1 pass typeof(object) as the expected type.
        /// </summary>
        private object _data;
        public List<OldManCare_Value> care { get { return (List<OldManCare_Value>)Stub.GetValue(_care, "care", __needLog); } set { _care = value; } }
        public List<OldManCare_Value> care_ { get { return (List<OldManCare_Value>)Stub.GetNotNullValue(_care, "OldManCare.care", typeof(List<OldManCare_Value>), __needLog); } set { _care = value; } }
        public List<OldManCare_Value> care_1 { get { return (List<OldManCare_Value>)Stub.GetNotNullArray(_care, "OldManCare.care", typeof(List<OldManCare_Value>), __needLog); } set { _care = value; } }
        public List<OldManCare_Value> care__(List<OldManCare_Value> defaultValue) { if(care == null) return defaultValue; return care; }
        public string code { get; set; }
        public string code__(string defaultValue) { if(code == null) return defaultValue; return code; }
        public object data { get { return Stub.GetValue(_data, "data", __needLog); } set { _data = value; } }
        public object data_ { get { return Stub.GetNotNullValue(_data, "OldManCare.data", typeof(object), __needLog); } set { _data = value; } }
        public object data_1 { get { return Stub.GetNotNullArray(_data, "OldManCare.data", typeof(object), __needLog); } set { _data = value; } }
        /// <summary>
        /// Compares the object only against null; any non-null value, of any runtime type, is
        /// returned unchanged.
        /// </summary>
        public object data__(object defaultValue) { if(data == null) return defaultValue; return data; }
        public string message { get; set; }
        public string message__(string defaultValue) { if(message == null) return defaultValue; return message; }
        /// <summary>
        /// Stored apart from care, and nothing here keeps it equal to the sum of oldmanCount over
        /// care; care entries of 3 and 4 leave totalCount at whatever was assigned, or 0 if it
        /// never was.
        /// </summary>
        public int totalCount { get; set; }
        public int totalCount__(int defaultValue) { return totalCount; }
        public object this[string property] { get { return Stub.GetPropertyValue(this, property); } set { Stub.SetPropertyValue(this, property, value); } }
        public bool __needLog = true;
    }

    /// <summary>
    /// Element type of OldManCare.care: a careLevelName label with its oldmanCount.
    /// </summary>
    public class OldManCare_Value
    {
        public string careLevelName { get; set; }
        public string careLevelName__(string defaultValue) { if(careLevelName == null) return defaultValue; return careLevelName; }
        public int oldmanCount { get; set; }
        public int oldmanCount__(int defaultValue) { return oldmanCount; }
        public object this[string property] { get { return Stub.GetPropertyValue(this, property); } set { Stub.SetPropertyValue(this, property, value); } }
        public bool __needLog = true;
    }

    /// <summary>
    /// Describes one entry with string ids for areaId, cityId, orgId, parentId and provinceId, an
    /// int bedCount, several text fields and an untyped data list; since the ids are strings,
    /// ordering or comparing them numerically needs parsing.
    /// </summary>
    public class Park
    {
        private List<object> _data;
        public string areaId { get; set; }
        public string areaId__(string defaultValue) { if(areaId == null) return defaultValue; return areaId; }
        /// <summary>
        /// bedCount reads 0 until assigned, and bedCount__ returns that 0 whatever its argument.
        /// </summary>
        public int bedCount { get; set; }
        public int bedCount__(int defaultValue) { return bedCount; }
        public string cityId { get; set; }
        public string cityId__(string defaultValue) { if(cityId == null) return defaultValue; return cityId; }
        public string code { get; set; }
        public string code__(string defaultValue) { if(code == null) return defaultValue; return code; }
        public List<object> data { get { return (List<object>)Stub.GetValue(_data, "data", __needLog); } set { _data = value; } }
        public List<object> data_ { get { return (List<object>)Stub.GetNotNullValue(_data, "Park.data", typeof(List<object>), __needLog); } set { _data = value; } }
        public List<object> data_1 { get { return (List<object>)Stub.GetNotNullArray(_data, "Park.data", typeof(List<object>), __needLog); } set { _data = value; } }
        public List<object> data__(List<object> defaultValue) { if(data == null) return defaultValue; return data; }
        public string message { get; set; }
        public string message__(string defaultValue) { if(message == null) return defaultValue; return message; }
        public string orgId { get; set; }
        public string orgId__(string defaultValue) { if(orgId == null) return defaultValue; return orgId; }
        public string parentId { get; set; }
        public string parentId__(string defaultValue) { if(parentId == null) return defaultValue; return parentId; }
        public string parkIntroduce { get; set; }
        public string parkIntroduce__(string defaultValue) { if(parkIntroduce == null) return defaultValue; return parkIntroduce; }
        public string projectType { get; set; }
        public string projectType__(string defaultValue) { if(projectType == null) return defaultValue; return projectType; }
        public string provinceId { get; set; }
        public string provinceId__(string defaultValue) { if(provinceId == null) return defaultValue; return provinceId; }
        public string serviceAddress { get; set; }
        public string serviceAddress__(string defaultValue) { if(serviceAddress == null) return defaultValue; return serviceAddress; }
        public string simpleName { get; set; }
        public string simpleName__(string defaultValue) { if(simpleName == null) return defaultValue; return simpleName; }
        public object this[string property] { get { return Stub.GetPropertyValue(this, property); } set { Stub.SetPropertyValue(this, property, value); } }
        public bool __needLog = true;
    }
}
