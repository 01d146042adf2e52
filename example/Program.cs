// The library's example: calls every typed method of both clients once, then two calls by name.
// Usage: dotnet run --project example -- [COMPANY_ID] [START_TIME] [END_TIME] [CAMERA_COUNT]
using System;
using System.Collections.Generic;
using System.Linq;
using com.zalrafen.welbeza.impl;
using com.zalrafen.welbeza.meta.health;

namespace Backend.Example
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            // Each absent argument falls back to its default, so a bare run works; a fourth
            // argument that is not an integer makes int.Parse throw before any call is made.
            string companyId = args.Length > 0 ? args[0] : "1001";
            string startTime = args.Length > 1 ? args[1] : "2026-01-01";
            string endTime = args.Length > 2 ? args[2] : "2026-06-30";
            int cameraCount = args.Length > 3 ? int.Parse(args[3]) : 4;
            // No server address is set on either client here, so both use whatever their own
            // configuration gives.
            var welbeza = new WelbezaManagerImpl();
            var hk = new HkManagerImpl();

            // The ?. before Select gives null when a call returns null, and Show then prints
            // "null" rather than the run failing.
            Show("get3xMapData", welbeza.get3xMapData()?.Select(m => m.name + "=" + m.value));
            var boiler = welbeza.getBoilerRealTimeData();
            // Concatenating a null member yields nothing, so a reply without data prints
            // "temperature , flow , ..." instead of throwing.
            Show("getBoilerRealTimeData", boiler == null ? null : boiler.code + " " + boiler.message + ": temperature " + boiler.data?.temperature + ", flow " + boiler.data?.flow + ", power " + boiler.data?.power + ", stop " + boiler.data?.stop);
            Show("getCompanyData", welbeza.getCompanyData(companyId)?.Select(p => p.Key + "=" + p.Value));
            Show("getCompanyInfo", welbeza.getCompanyInfo()?.Select(c => c.orgId + " " + c.simpleName));
            Show("getCompanyProjectStatistic", welbeza.getCompanyProjectStatistic(companyId)?.Select(p => p.projectType + "=" + p.projectCount));
            Show("getDiseaseAnalysis", welbeza.getDiseaseAnalysis(companyId)?.Select(d => d.diseaseName + "=" + d.diseaseCount));
            Show("getESBSuZhouIndex", welbeza.getESBSuZhouIndex()?.Select(i => i.code + " " + i.DESC1 + " " + i.DESC2 + " " + i.DESC3));
            Show("getFamilyCare", welbeza.getFamilyCare(companyId)?.Select(f => f.month + "=" + f.value));
            var index = welbeza.getManageIndex(startTime, endTime);
            Show("getManageIndex", index == null ? null : index.value1 + " " + index.value2 + " " + index.value3 + " " + index.value4);
            Show("getOldManAgeLine", welbeza.getOldManAgeLine(companyId)?.Select(a => a.ageType + " men " + a.manAge + " women " + a.womanAge));
            Show("getOldManCare", welbeza.getOldManCare(companyId)?.Select(c => c.careLevelName + "=" + c.oldmanCount));
            Show("getOrgAddBadCount", welbeza.getOrgAddBadCount(companyId)?.Select(p => p.orgId + " " + p.simpleName + " beds " + p.bedCount));

            Show("getCameras", hk.getCameras()?.Select(c => c.cameraUuid + " " + c.cameraName + " channel " + c.cameraChannelNum));
            Show("getDefaultUserUUID", hk.getDefaultUserUUID());
            var zones = hk.getNetZones();
            Show("getNetZones", zones == null ? null : zones.errorCode + " " + zones.errorMessage + ", " + zones.data_.Count + " zones");
            // syncInitCameras returns nothing, so the following line reports only the count that
            // was sent.
            hk.syncInitCameras(cameraCount);
            Show("syncInitCameras", "sent " + cameraCount);

            // Invoke returns object, so the result must be cast back to List<Company> before
            // Select can be used; a null result passes the cast and prints "null".
            Show("Invoke(getCompanyInfo)", ((List<Company>)welbeza.Invoke("getCompanyInfo", new object[0]))?.Select(c => c.orgId + " " + c.simpleName));
            // The tests expect a name that matches no method to give null, so this line prints
            // "null".
            Show("Invoke(noSuchMethod)", welbeza.Invoke("noSuchMethod", new object[0]));
        }

        /// <summary>
        /// Show picks one of three outputs. A null result prints "null". A sequence of strings is
        /// joined with commas, so ["1 One", "2 Two"] prints "1 One, 2 Two". Anything else prints
        /// through its ToString. A plain string counts as an IEnumerable&lt;char&gt;, not an
        /// IEnumerable&lt;string&gt;, so getDefaultUserUUID's result is printed whole.
        /// </summary>
        private static void Show(string call, object result)
        {
            var items = result as IEnumerable<string>;
            Console.WriteLine(call + ": " + (result == null ? "null" : items != null ? string.Join(", ", items) : result));
        }
    }
}
