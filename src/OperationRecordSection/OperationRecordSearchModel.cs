/*
 * Adds operation-record search filters on top of the fields of the base search model.
 */
using HealthyPlusCore.Models;
using System;
using System.Collections.Generic;

namespace DoctorModel.OperationRecordSection
{
    public class OperationRecordSearchModel : SearchModel
    {
        /// <summary>
        /// Every filter is nullable, so any filter left unset stays null.
        /// </summary>
        public int? PatientId { get; set; }
        public string? Notes { get; set; }
        public DateTime? OperationDateFrom { get; set; }
        public DateTime? OperationDateTo { get; set; }
        public List<int>? OperationList { get; set; }
        public int? Code { get; set; }
        public List<int>? OperationCategoryList { get; set; }
        public bool? IsDoctorCase { get; set; }
    }
}
