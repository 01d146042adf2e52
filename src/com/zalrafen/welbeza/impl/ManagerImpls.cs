/*
 * Two typed clients expose one method per remote operation and also implement Service, so callers
 * can reach the same operations by name. A caller either uses a typed method directly or goes
 * through the two-argument Invoke. That Invoke matches the name, takes the needed elements from
 * the argument array, casts them, and calls the typed method. Each typed method then forwards to a
 * six-argument Invoke overload with the service name, the method name and the boxed arguments, and
 * casts the reply to its declared return type. Neither class declares fields of its own.
 */
using System;
using System.Collections.Generic;
using com.zalrafen.welbeza.meta.health;
using com.zalrafen.welbeza.meta.env;
namespace com.zalrafen.welbeza.impl
{
    /// <summary>
    /// Client for the "welbeza" service. Every call names the service and method, passes its arguments
    /// in declaration order, gives the expected return type for the cast, and uses 30 and true as
    /// the last two arguments.
    /// </summary>
    public class WelbezaManagerImpl : BaseStub, Service
    {
        /// <summary>
        /// Takes no arguments, so the array sent is empty. The reply is cast to the list type: a
        /// null reply stays null, and a reply of any other type throws InvalidCastException.
        /// </summary>
        public System.Collections.Generic.List<com.zalrafen.welbeza.meta.health.MapData> get3xMapData()
        {
            return (System.Collections.Generic.List<com.zalrafen.welbeza.meta.health.MapData>)Invoke("welbeza", "get3xMapData", new object[] {}, typeof(System.Collections.Generic.List<com.zalrafen.welbeza.meta.health.MapData>), 30, true);
        }
        /// <summary>
        /// Returns a single Boiler rather than a list, so a null reply reaches the caller as null,
        /// not as an empty collection.
        /// </summary>
        public com.zalrafen.welbeza.meta.env.Boiler getBoilerRealTimeData()
        {
            return (com.zalrafen.welbeza.meta.env.Boiler)Invoke("welbeza", "getBoilerRealTimeData", new object[] {}, typeof(com.zalrafen.welbeza.meta.env.Boiler), 30, true);
        }
        /// <summary>
        /// The reply must be a Dictionary with string keys and Int32 values exactly; a dictionary
        /// with other generic arguments fails the cast.
        /// </summary>
        public System.Collections.Generic.Dictionary<string, Int32> getCompanyData(System.String companyId)
        {
            // companyId becomes the only element of the argument array; a null id is sent as a
            // null element, with no check here.
            return (System.Collections.Generic.Dictionary<string, Int32>)Invoke("welbeza", "getCompanyData", new object[] {companyId}, typeof(System.Collections.Generic.Dictionary<string, Int32>), 30, true);
        }
        public System.Collections.Generic.List<com.zalrafen.welbeza.meta.health.Company> getCompanyInfo()
        {
            return (System.Collections.Generic.List<com.zalrafen.welbeza.meta.health.Company>)Invoke("welbeza", "getCompanyInfo", new object[] {}, typeof(System.Collections.Generic.List<com.zalrafen.welbeza.meta.health.Company>), 30, true);
        }
        public System.Collections.Generic.List<com.zalrafen.welbeza.meta.health.CompanyProjectStatistic_Value> getCompanyProjectStatistic(System.String companyId)
        {
            return (System.Collections.Generic.List<com.zalrafen.welbeza.meta.health.CompanyProjectStatistic_Value>)Invoke("welbeza", "getCompanyProjectStatistic", new object[] {companyId}, typeof(System.Collections.Generic.List<com.zalrafen.welbeza.meta.health.CompanyProjectStatistic_Value>), 30, true);
        }
        public System.Collections.Generic.List<com.zalrafen.welbeza.meta.health.DiseaseAnalysis> getDiseaseAnalysis(System.String companyId)
        {
            return (System.Collections.Generic.List<com.zalrafen.welbeza.meta.health.DiseaseAnalysis>)Invoke("welbeza", "getDiseaseAnalysis", new object[] {companyId}, typeof(System.Collections.Generic.List<com.zalrafen.welbeza.meta.health.DiseaseAnalysis>), 30, true);
        }
        /// <summary>
        /// The element type is ESBIndex from the env namespace, while most other list operations
        /// here return health types.
        /// </summary>
        public System.Collections.Generic.List<com.zalrafen.welbeza.meta.env.ESBIndex> getESBSuZhouIndex()
        {
            return (System.Collections.Generic.List<com.zalrafen.welbeza.meta.env.ESBIndex>)Invoke("welbeza", "getESBSuZhouIndex", new object[] {}, typeof(System.Collections.Generic.List<com.zalrafen.welbeza.meta.env.ESBIndex>), 30, true);
        }
        public System.Collections.Generic.List<com.zalrafen.welbeza.meta.health.FamilyCare_Value> getFamilyCare(System.String companyId)
        {
            return (System.Collections.Generic.List<com.zalrafen.welbeza.meta.health.FamilyCare_Value>)Invoke("welbeza", "getFamilyCare", new object[] {companyId}, typeof(System.Collections.Generic.List<com.zalrafen.welbeza.meta.health.FamilyCare_Value>), 30, true);
        }
        /// <summary>
        /// Both bounds are plain strings sent in the order startTime, endTime, with no format or
        /// range check in this method.
        /// </summary>
        public com.zalrafen.welbeza.meta.env.EnvIndexData getManageIndex(System.String startTime, System.String endTime)
        {
            return (com.zalrafen.welbeza.meta.env.EnvIndexData)Invoke("welbeza", "getManageIndex", new object[] {startTime, endTime}, typeof(com.zalrafen.welbeza.meta.env.EnvIndexData), 30, true);
        }
        public System.Collections.Generic.List<com.zalrafen.welbeza.meta.health.OldManAgeLine_Value> getOldManAgeLine(System.String companyId)
        {
            return (System.Collections.Generic.List<com.zalrafen.welbeza.meta.health.OldManAgeLine_Value>)Invoke("welbeza", "getOldManAgeLine", new object[] {companyId}, typeof(System.Collections.Generic.List<com.zalrafen.welbeza.meta.health.OldManAgeLine_Value>), 30, true);
        }
        public System.Collections.Generic.List<com.zalrafen.welbeza.meta.health.OldManCare_Value> getOldManCare(System.String companyId)
        {
            return (System.Collections.Generic.List<com.zalrafen.welbeza.meta.health.OldManCare_Value>)Invoke("welbeza", "getOldManCare", new object[] {companyId}, typeof(System.Collections.Generic.List<com.zalrafen.welbeza.meta.health.OldManCare_Value>), 30, true);
        }
        /// <summary>
        /// The element type is Park, fixed by both the typeof argument and the cast, which must
        /// agree.
        /// </summary>
        public System.Collections.Generic.List<com.zalrafen.welbeza.meta.health.Park> getOrgAddBadCount(System.String companyId)
        {
            return (System.Collections.Generic.List<com.zalrafen.welbeza.meta.health.Park>)Invoke("welbeza", "getOrgAddBadCount", new object[] {companyId}, typeof(System.Collections.Generic.List<com.zalrafen.welbeza.meta.health.Park>), 30, true);
        }
        /// <summary>
        /// Matches methodName against each operation in turn with case-sensitive ordinal
        /// String.Equals. A null methodName throws NullReferenceException. A name that matches
        /// nothing returns null, the same result as an operation whose reply is null.
        /// </summary>
        public object Invoke(string methodName, object[] parameters)
        {
            if (methodName.Equals("get3xMapData"))
            {
                // Operations without arguments never read parameters, so for them the array may be
                // null or any length.
                return get3xMapData();
            }
            else if (methodName.Equals("getBoilerRealTimeData"))
            {
                return getBoilerRealTimeData();
            }
            else if (methodName.Equals("getCompanyData"))
            {
                // Uses the first element as the company id. A null array throws
                // NullReferenceException, an empty one throws IndexOutOfRangeException, and a
                // non-string element throws InvalidCastException; a null element passes through as
                // null.
                return getCompanyData((System.String)parameters[0]);
            }
            else if (methodName.Equals("getCompanyInfo"))
            {
                return getCompanyInfo();
            }
            else if (methodName.Equals("getCompanyProjectStatistic"))
            {
                return getCompanyProjectStatistic((System.String)parameters[0]);
            }
            else if (methodName.Equals("getDiseaseAnalysis"))
            {
                return getDiseaseAnalysis((System.String)parameters[0]);
            }
            else if (methodName.Equals("getESBSuZhouIndex"))
            {
                return getESBSuZhouIndex();
            }
            else if (methodName.Equals("getFamilyCare"))
            {
                return getFamilyCare((System.String)parameters[0]);
            }
            else if (methodName.Equals("getManageIndex"))
            {
                // Reads two elements in order, index 0 as startTime and index 1 as endTime; a
                // one-element array throws IndexOutOfRangeException.
                return getManageIndex((System.String)parameters[0], (System.String)parameters[1]);
            }
            else if (methodName.Equals("getOldManAgeLine"))
            {
                return getOldManAgeLine((System.String)parameters[0]);
            }
            else if (methodName.Equals("getOldManCare"))
            {
                return getOldManCare((System.String)parameters[0]);
            }
            else if (methodName.Equals("getOrgAddBadCount"))
            {
                return getOrgAddBadCount((System.String)parameters[0]);
            }
            else
                return null;
        }
    }
}
namespace com.zalrafen.welbeza.impl
{
    /// <summary>
    /// Client for the "hk" service, following the same calling convention as WelbezaManagerImpl.
    /// </summary>
    public class HkManagerImpl : BaseStub, Service
    {
        /// <summary>
        /// Like the other typed methods, sends an empty argument array and casts the reply, so a
        /// null reply stays null.
        /// </summary>
        public System.Collections.Generic.List<drone.pojo.Camera> getCameras()
        {
            return (System.Collections.Generic.List<drone.pojo.Camera>)Invoke("hk", "getCameras", new object[] {}, typeof(System.Collections.Generic.List<drone.pojo.Camera>), 30, true);
        }
        public System.String getDefaultUserUUID()
        {
            // The reply is cast, not converted, to String, so any non-string reply throws
            // InvalidCastException.
            return (System.String)Invoke("hk", "getDefaultUserUUID", new object[] {}, typeof(System.String), 30, true);
        }
        public com.zalrafen.welbeza.meta.hk.HkNetZones getNetZones()
        {
            return (com.zalrafen.welbeza.meta.hk.HkNetZones)Invoke("hk", "getNetZones", new object[] {}, typeof(com.zalrafen.welbeza.meta.hk.HkNetZones), 30, true);
        }
        /// <summary>
        /// p0 is boxed into the argument array.
        /// </summary>
        public void syncInitCameras(Int32 p0)
        {
            // typeof(void) is passed as the expected type and the result of Invoke is discarded,
            // so nothing the call returns reaches the caller.
            Invoke("hk", "syncInitCameras", new object[] {p0}, typeof(void), 30, true);
        }
        /// <summary>
        /// Same name-based dispatch as WelbezaManagerImpl. Unknown names return null.
        /// </summary>
        public object Invoke(string methodName, object[] parameters)
        {
            // The match is case-sensitive; for example "getcameras" matches nothing and returns
            // null.
            if (methodName.Equals("getCameras"))
            {
                return getCameras();
            }
            else if (methodName.Equals("getDefaultUserUUID"))
            {
                return getDefaultUserUUID();
            }
            else if (methodName.Equals("getNetZones"))
            {
                return getNetZones();
            }
            else if (methodName.Equals("syncInitCameras"))
            {
                // Unboxing needs a boxed Int32 exactly: a boxed long such as 5L throws
                // InvalidCastException, and a null element throws NullReferenceException.
                syncInitCameras((Int32)parameters[0]);
                // The operation is void, so the result is null; a caller cannot tell it apart from
                // an unknown name by the return value.
                return null;
            }
            else
                return null;
        }
    }
}
