/*
 * Supplies fixed sample data for the grid: the view model's constructor adds four employees, each
 * with its own car. Employee and Car only hold values. All of them are set once at construction,
 * except an employee's car, which can be replaced later.
 */
using System.Collections.Generic;

namespace Demo
{
    public class MainWindowViewModel 
    {
        /// <summary>
        /// Initialized here rather than in the constructor, so the constructor can add to it
        /// through EmployeeList right away.
        /// </summary>
        private List<Employee> _employeeList = new List<Employee>();

        public List<Employee> EmployeeList
        {
            get { return _employeeList; }
            set { _employeeList = value; }
        }


        public MainWindowViewModel()
        {
            EmployeeList.Add(new Employee("Joe", "Smith", new Car("BMW", "White", 2015, true)));
            EmployeeList.Add(new Employee("Adam", "White", new Car("Honda", "Black", 2016, false)));
            EmployeeList.Add(new Employee("Bob ", "Cruise", new Car("Toyota", "Red", 2017, false)));
            EmployeeList.Add(new Employee("Alex", "Snow", new Car("Lexus", "Yellow", 2018, true)));


        }
    }


    public class Employee
    {
        public Employee(string firstName, string lastName, Car  car )
        {
            FirstName = firstName;
            LastName = lastName;
            ECar = car;
        }

        public string FirstName { get; private set; }

        public string LastName { get; private set; }

        /// <summary>
        /// Unlike the names, this setter is public, so another car can be assigned after
        /// construction.
        /// </summary>
        public Car ECar { get; set; }
    }

    public class Car
    {
        /// <summary>
        /// The isLuxury flag is stored as passed in; nothing here derives it from make or year.
        /// </summary>
        public Car(string make, string color, int year, bool isLuxury)
        {
            Make = make;
            Color = color;
            Year = year;
            IsLuxury = isLuxury;
        }

        public string Make { get; private set; }

        public string Color { get; private set; }

        public int Year { get; private set; }

        public bool IsLuxury { get; private set; }
    }
}
