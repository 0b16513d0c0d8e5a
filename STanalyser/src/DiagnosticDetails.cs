/*
 * Holds one diagnostic's record as a mutable object: an id, three status flags, result and
 * firmware text, and a date, each exposed through a get/set property that stores values unchecked.
 */
using System;

namespace STanalyser
{
    public class DiagnosticDetails
    {
        /// <summary>
        /// Being a short, the id holds values from -32768 to 32767.
        /// </summary>
        private short _diagnosticId;
        private bool _isDiagnosticNok;
        private bool _isLastDiagnostic;
        private bool _isDiagnosticExecuted;
        private string _diagnosticResults;
        private string _diagnosticFirmwareVersion;
        private DateTime _diagnosticDate;

        public short DiagnosticId { get => _diagnosticId; set => _diagnosticId = value; }
        public bool IsDiagnosticNOK { get => _isDiagnosticNok; set => _isDiagnosticNok = value; }
        public bool IsLastDiagnostic { get => _isLastDiagnostic; set => _isLastDiagnostic = value; }
        public bool IsDiagnosticExecuted { get => _isDiagnosticExecuted; set => _isDiagnosticExecuted = value; }
        public string DiagnosticResults { get => _diagnosticResults; set => _diagnosticResults = value; }
        public string DiagnosticFirmwareVersion { get => _diagnosticFirmwareVersion; set => _diagnosticFirmwareVersion = value; }
        public DateTime DiagnosticDate { get => _diagnosticDate; set => _diagnosticDate = value; }

        /// <summary>
        /// Strings start empty rather than null, so they can be read without null checks until a
        /// setter stores null.
        /// </summary>
        public DiagnosticDetails()
        {
            _diagnosticId = 0;
            _isDiagnosticNok = false;
            _isLastDiagnostic = false;
            _isDiagnosticExecuted = false;
            _diagnosticResults = string.Empty;
            _diagnosticFirmwareVersion = string.Empty;
            // new DateTime() equals DateTime.MinValue, which can mark a date never assigned.
            _diagnosticDate = new DateTime();
        }
    }
}
