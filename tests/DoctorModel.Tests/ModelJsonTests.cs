/*
 * Checks the JSON contract of the view models by binding hand-written request bodies, or
 * serializing built objects, with the same web defaults the sample program uses. Each test asserts
 * which fields bind, which stay null, and which must come out empty rather than null. These are
 * the rules that client code and callers rely on.
 */
using DoctorModel.DrugSection;
using DoctorModel.MedicalOperationSection;
using DoctorModel.MedicalOperationSection.DietSection;
using DoctorModel.MedicalOperationSection.PrescriptionSection;
using DoctorModel.MedicalStaffSection;
using DoctorModel.MedicineSection;
using DoctorModel.OperationRecordSection;
using HealthyPlusCore.Enums.Table;
using HealthyPlusCore.Models.ClinicSection;
using HealthyPlusCore.Models.Security;
using System;
using System.Text.Json;
using Xunit;

namespace DoctorModel.Tests
{
    public class ModelJsonTests
    {
        /// <summary>
        /// Shared, read-only options: camelCase names and case-insensitive matching, so
        /// "mP_DietHistoryFollowupId" binds to MP_DietHistoryFollowupId.
        /// </summary>
        private static readonly JsonSerializerOptions Web = new JsonSerializerOptions(JsonSerializerDefaults.Web);

        /// <summary>
        /// The null-forgiving operator holds because every input here is a JSON object, never the
        /// literal null.
        /// </summary>
        private static T Bind<T>(string json) => JsonSerializer.Deserialize<T>(json, Web)!;

        [Fact]
        public void DrugCompanyAndMedicineDose_NewHaveNullId_SavedKeepIdAndCode()
        {
            // A body with no id leaves the nullable id null, which is how a new record is told
            // apart from a saved one.
            Assert.Null(Bind<DrugCompanyViewModel>("{\"name\":\"Acme\"}").DrugCompanyId);
            Assert.Null(Bind<MedicineDoseViewModel>("{\"dose\":\"5 mg\"}").MedicineDoseId);

            var company = Bind<DrugCompanyViewModel>("{\"drugCompanyId\":4,\"name\":\"Acme\",\"code\":12}");
            var dose = Bind<MedicineDoseViewModel>("{\"medicineDoseId\":9,\"dose\":\"5 mg\",\"code\":3}");
            Assert.Equal(4, company.DrugCompanyId);
            Assert.Equal(12, company.Code);
            Assert.Equal(9, dose.MedicineDoseId);
            Assert.Equal(3, dose.Code);
        }

        [Fact]
        public void DietHistory_AddsEditsAndDeletesFollowups_InOneRequest()
        {
            // One body carries a new follow-up with no id, an edited one with id 3, and ids 1 and
            // 2 to delete.
            var form = Bind<MP_DietHistoryViewModel>(
                "{\"medicalOperationId\":7,\"followup\":[{\"date\":\"2026-12-01\",\"weight\":80.5,\"waist\":92}," +
                "{\"mP_DietHistoryFollowupId\":3,\"date\":\"2026-11-01\",\"weight\":82,\"chest\":101,\"notes\":\"ok\"}]," +
                "\"followup_Deleted\":[1,2]}");

            Assert.Equal(2, form.Followup.Count);
            var added = form.Followup[0];
            Assert.Null(added.MP_DietHistoryFollowupId);
            Assert.Equal(80.5, added.Weight);
            Assert.Equal(92, added.Waist);
            // Chest is absent from the first follow-up, so it must bind as null rather than 0.
            Assert.Null(added.Chest);
            Assert.Equal(3, form.Followup[1].MP_DietHistoryFollowupId);
            Assert.Equal(new[] { 1, 2 }, form.Followup_Deleted);
            Assert.Equal(7, form.MedicalOperationId);

            // An empty body must still give empty lists, not null, so callers can loop over
            // Followup and Followup_Deleted without null checks.
            var empty = Bind<MP_DietHistoryViewModel>("{}");
            Assert.Empty(empty.Followup);
            Assert.Empty(empty.Followup_Deleted);
        }

        [Fact]
        public void Prescription_BindsItems_AbsentNotesEmptyAndItemsNull()
        {
            var prescription = Bind<PrescriptionViewModel>(
                "{\"prescriptionId\":5,\"date\":\"2026-12-14\",\"notes\":\"after meals\"," +
                "\"prescriptionItem\":[{\"medicineId\":11,\"medicineDoseId\":9},{\"prescriptionItemId\":2,\"medicineId\":12}]}");
            Assert.Equal("after meals", prescription.Notes);
            Assert.Collection(prescription.PrescriptionItem!,
                item => { Assert.Equal(11, item.MedicineId); Assert.Equal(9, item.MedicineDoseId); Assert.Null(item.PrescriptionItemId); },
                item => { Assert.Equal(2, item.PrescriptionItemId); Assert.Null(item.MedicineDoseId); });

            // Absent fields differ here: notes are expected to be string.Empty, while the item
            // list is expected to stay null.
            var bare = Bind<PrescriptionViewModel>("{\"prescriptionId\":6}");
            Assert.Equal(string.Empty, bare.Notes);
            Assert.Null(bare.PrescriptionItem);
        }

        [Fact]
        public void ReportLine_WithoutDose_WritesNullDoseName()
        {
            // Web defaults do not skip null values, so the missing dose must appear as
            // "doseName":null instead of being left out.
            var json = JsonSerializer.Serialize(new PrescriptionReportModel { MedicineName = "Aspirin" }, Web);
            Assert.Equal("{\"medicineName\":\"Aspirin\",\"doseName\":null}", json);
        }

        [Fact]
        public void AccessToken_RoundTripsWhole_AndWritesEmptyBranches()
        {
            // A fixed UTC time keeps the serialized text the same on every run.
            var expiration = new DateTime(2026, 12, 14, 10, 0, 0, DateTimeKind.Utc);
            var token = new DoctorAccessToken
            {
                Token = "access",
                Refresh = new RefreshTokenDto { Token = "refresh", Expiration = expiration.AddDays(7) },
                Expiration = expiration,
                Profile = new DoctorUserViewModel { DoctorUserId = 1, Name = "Dr. Lee" },
                DoctorMedicalOperationTypes = [MedicalOperationTypeEnum.DietHistory, MedicalOperationTypeEnum.Prescription],
                Config = new { Language = "en", PageSize = 20 },
                ClinicName = "North Clinic",
                Branches = [new ClinicBranchViewModel { ClinicBranchId = 2, Name = "Main" }]
            };

            var json = JsonSerializer.Serialize(token, Web);
            // The anonymous Config object must be written with its own members, also in camelCase.
            Assert.Contains("\"config\":{\"language\":\"en\",\"pageSize\":20}", json);
            // Serializing, binding back, and serializing again must give the exact same text.
            Assert.Equal(json, JsonSerializer.Serialize(Bind<DoctorAccessToken>(json), Web));

            // Branches is never set here, yet the output is expected to hold an empty array rather
            // than null.
            var noBranches = new DoctorAccessToken { Token = "t", Refresh = token.Refresh, Profile = token.Profile, DoctorMedicalOperationTypes = [], Config = new { } };
            Assert.Contains("\"branches\":[]", JsonSerializer.Serialize(noBranches, Web));
        }

        [Fact]
        public void OperationRecordSearch_LeftOutFiltersStayNull()
        {
            var filters = Bind<OperationRecordSearchModel>(
                "{\"patientId\":8,\"operationDateFrom\":\"2026-01-01\",\"operationList\":[1,2]}");
            // A date-only string binds to midnight of that day.
            Assert.Equal(new DateTime(2026, 1, 1), filters.OperationDateFrom);
            // Filters left out of the body must stay null, so a search can tell "not filtered"
            // from a real value.
            Assert.Null(filters.OperationDateTo);
            Assert.Null(filters.OperationCategoryList);
            Assert.Null(filters.IsDoctorCase);
        }
    }
}
