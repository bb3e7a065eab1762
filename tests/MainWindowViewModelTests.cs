/*
 * Checks that a new MainWindowViewModel seeds four employees in a fixed order, each with its own
 * car.
 */
using System.Linq;
using Xunit;

namespace Demo.Tests
{
    public class MainWindowViewModelTests
    {
        [Fact]
        public void SeedsFourEmployeesInOrderEachWithOwnCar()
        {
            var employees = new MainWindowViewModel().EmployeeList;

            Assert.Equal(new[] { "Smith", "White", "Cruise", "Snow" }, employees.Select(e => e.LastName));
            Assert.Equal(new[] { "BMW", "Honda", "Toyota", "Lexus" }, employees.Select(e => e.ECar.Make));
            // Four distinct values means no two employees share a car under the car type's
            // equality.
            Assert.Equal(4, employees.Select(e => e.ECar).Distinct().Count());
        }
    }
}
