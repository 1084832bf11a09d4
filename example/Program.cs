/*
 * Runs the sample flow end to end with the web serializer defaults, which use camelCase names and
 * match property names regardless of case. First it reads a diet-history form that holds
 * follow-ups plus ids to delete, and prints each follow-up. Then it builds a doctor access-token
 * response and prints it as JSON.
 */
using DoctorModel.MedicalOperationSection.DietSection;
using DoctorModel.MedicalStaffSection;
using HealthyPlusCore.Enums.Table;
using HealthyPlusCore.Models.ClinicSection;
using HealthyPlusCore.Models.Security;
using System;
using System.Text.Json;

namespace Example
{
    public static class Program
    {
        public static void Main()
        {
            var web = new JsonSerializerOptions(JsonSerializerDefaults.Web);

            var request = "{\"medicalOperationId\":7,\"consumeCaffeineDaily\":true,\"caffeineDaily\":\"two cups\"," +
                "\"followup\":[{\"mP_DietHistoryFollowupId\":3,\"date\":\"2026-11-01\",\"weight\":82,\"waist\":95,\"notes\":\"steady\"}," +
                "{\"date\":\"2026-12-01\",\"weight\":80.5}],\"followup_Deleted\":[1,2]}";
            // The null-forgiving operator is used because Deserialize returns null only when the
            // input is the JSON literal null, and this request is an object.
            var form = JsonSerializer.Deserialize<MP_DietHistoryViewModel>(request, web)!;
            Console.WriteLine($"Diet history for operation {form.MedicalOperationId}: caffeine {form.CaffeineDaily}");
            foreach (var visit in form.Followup)
            {
                // The second follow-up in the request has no id, so it prints as "new". It has no
                // waist or notes either, so those print as "-".
                Console.WriteLine($"  follow-up {visit.MP_DietHistoryFollowupId?.ToString() ?? "new"} on {visit.Date:yyyy-MM-dd}: " +
                    $"weight {visit.Weight}, waist {visit.Waist?.ToString() ?? "-"}, notes {visit.Notes ?? "-"}");
            }
            Console.WriteLine($"  delete follow-ups: {string.Join(", ", form.Followup_Deleted)}");

            // The access token expires one hour from now, and the refresh token lasts seven days
            // beyond that same moment.
            var expiration = DateTime.UtcNow.AddHours(1);
            var answer = new DoctorAccessToken
            {
                Token = "access-token",
                Refresh = new RefreshTokenDto { Token = "refresh-token", Expiration = expiration.AddDays(7) },
                Expiration = expiration,
                Profile = new DoctorUserViewModel { DoctorUserId = 1, Name = "Dr. Lee" },
                DoctorMedicalOperationTypes = [MedicalOperationTypeEnum.DietHistory, MedicalOperationTypeEnum.Prescription],
                Config = new { Language = "en", PageSize = 20 },
                ClinicName = "North Clinic",
                Branches = [new ClinicBranchViewModel { ClinicBranchId = 2, Name = "Main" }]
            };
            Console.WriteLine(JsonSerializer.Serialize(answer, web));
        }
    }
}
