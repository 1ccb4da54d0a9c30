// Stand-in for the Welririx platform (written from the Industrial Waste module's callers): the result of a call.
namespace Welririx.Core
{
    /// <summary>How bad a result is; a successful result is of the Success (also called Information) level.</summary>
    public enum ResultSeverity { Success, Information = Success, Warning, Error }

    /// <summary>Outcome of a platform or business call; results add up with +, the worse one winning.</summary>
    public class Result
    {
        public bool IsSuccess { get; private set; }
        public bool IsNoDataFound { get; private set; }
        public ResultSeverity Severity { get; private set; }
        public string Message { get; private set; }

        Result(bool success, ResultSeverity severity, bool noData, string message)
        {
            IsSuccess = success; Severity = severity; IsNoDataFound = noData; Message = message;
        }

        /// <summary>A result with a message number (not kept), a severity and a message; only an error fails.</summary>
        public Result(int number, ResultSeverity severity, string message) : this(severity != ResultSeverity.Error, severity, false, message) { }

        public static Result Success { get { return new Result(true, ResultSeverity.Success, false, null); } }
        public static Result Failure { get { return new Result(false, ResultSeverity.Error, false, null); } }
        public static Result NoDataFound { get { return new Result(false, ResultSeverity.Error, true, "No data found."); } }
        public static Result Error(string message) { return new Result(false, ResultSeverity.Error, false, message); }

        public static Result operator +(Result a, Result b)
        {
            if (a == null) return b;
            if (b == null) return a;
            return new Result(a.IsSuccess && b.IsSuccess, a.Severity > b.Severity ? a.Severity : b.Severity,
                a.IsNoDataFound || b.IsNoDataFound, a.Message ?? b.Message);
        }
    }
}
