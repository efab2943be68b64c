/*
 * Opens one window whose grid fills it and shows the table returned by
 * AzmonDataAccess.StudentList.
 */
using System;
using System.Windows.Forms;
namespace AzmongirSource
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new Form { Controls = { new DataGridView { DataSource = AzmonDataAccess.StudentList(), Dock = DockStyle.Fill } } });
        }
    }
}
