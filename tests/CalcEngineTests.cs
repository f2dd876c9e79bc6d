/*
 * Calls the engine's private IsErrorString through reflection and checks that a quoted #N/A token
 * returns true, leaves only the unquoted error on the stack and sets the third argument to 1,
 * while other tokens change nothing.
 */
using System.Collections.Generic;
using System.Reflection;
using Syncfusion.OfficeChart.Calculate;
using Xunit;

public class CalcEngineTests
{
    [Theory]
    [InlineData("\"#N/A\"", true)]
    [InlineData("#", false)]
    [InlineData("", false)]
    public void IsErrorStringLeavesOnlyTheError(string token, bool isError)
    {
        using (var engine = new CalcEngine())
        {
            var stack = new Stack<object>();
            // The seeded value shows whether the call cleared the stack.
            stack.Push(1.0);
            object[] args = { token, stack, 0 };
            var result = typeof(CalcEngine).GetMethod("IsErrorString", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(engine, args);
            Assert.Equal(isError, result);
            Assert.Equal(isError ? new object[] { "#N/A" } : new object[] { 1.0 }, stack.ToArray());
            Assert.Equal(isError ? 1 : 0, args[2]);
        }
    }
}
