// Stand-in of the platform (not the platform itself): results, severities and value helpers.
namespace Welririx.Core
{
    using System;

    /// <summary>None, Success and Information are one value: a result that passed.</summary>
    public enum ResultSeverity { None = 0, Success = 0, Information = 0, Warning = 1, Error = 2, Severe = 3 }

    public class Result
    {
        public const int NoDataFoundCode = 100;

        public Result(int code, ResultSeverity severity, string message)
        {
            Code = code;
            Severity = severity;
            Message = message ?? string.Empty;
        }

        public long Code { get; private set; }
        public ResultSeverity Severity { get; private set; }
        public string Message { get; private set; }

        public static Result Success { get { return new Result(0, ResultSeverity.Success, string.Empty); } }
        public static Result NoDataFound { get { return new Result(NoDataFoundCode, ResultSeverity.Information, "No data found."); } }

        public bool IsSuccess { get { return Severity < ResultSeverity.Error; } }
        public bool HasFailed { get { return !IsSuccess; } }
        public bool IsNoDataFound { get { return Code == NoDataFoundCode && IsSuccess; } }
        public bool IsInformation { get { return IsSuccess && Severity == ResultSeverity.Information && Code != 0; } }

        /// <summary>Keeps the first failure, else the worse severity.</summary>
        public static Result operator +(Result left, Result right)
        {
            if (left == null) return right;
            if (right == null) return left;
            if (left.HasFailed) return left;
            if (right.HasFailed) return right;
            if (right.Severity > left.Severity || (right.Severity == left.Severity && left.Code == 0)) return right;
            return left;
        }

        public override string ToString()
        {
            return Code == 0 && Severity == ResultSeverity.Success ? "Success" : Severity + " " + Code + ": " + Message;
        }
    }

    public static class Converter
    {
        public static int CastToInt(object value)
        {
            if (value == null || value is DBNull) return 0;
            return Convert.ToInt32(value);
        }
    }
}
