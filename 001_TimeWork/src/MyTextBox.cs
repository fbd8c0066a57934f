// MSSQL.cs names the MyTextBox namespace in a using and uses nothing from it; this declares it.
namespace MyTextBox
{
}
