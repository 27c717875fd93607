/*
 * Runs MySQL commands and returns their results as a DataSet, using the "mis" connection string. A
 * caller calls Open, sizes the parameter array with CreateParameters, fills its slots with
 * AddParameters, then calls ExecuteDataSet.
 */
using System.Configuration;
using System.Data;
using MySqlConnector;

public class AccessDB
{
    public DBManager dbManager = new DBManager();
}

public class DBManager
{
    MySqlConnection connection;
    MySqlParameter[] parameters;

    public void Open()
    {
        connection = new MySqlConnection(ConfigurationManager.ConnectionStrings["mis"].ConnectionString);
    }

    public void CreateParameters(int count)
    {
        parameters = new MySqlParameter[count];
    }

    public void AddParameters(int index, string name, object value, ParameterDirection direction)
    {
        parameters[index] = new MySqlParameter(name, value) { Direction = direction };
    }

    public DataSet ExecuteDataSet(CommandType type, string text)
    {
        MySqlCommand command = new MySqlCommand(text, connection) { CommandType = type };
        command.Parameters.AddRange(parameters);
        DataSet ds = new DataSet();
        // The adapter's Fill opens the connection if it is closed and closes it again afterwards,
        // so Open only has to create the connection.
        new MySqlDataAdapter(command).Fill(ds);
        return ds;
    }
}
