/*
 * Reads every row of the authors table, then opens a second connection, with both inside one
 * ambient ReadCommitted transaction that commits when the scope is disposed.
 */
using System.Linq;
using System.Transactions;
using System.Data.SqlClient;


namespace TxDemo
{
    class Program
    {
        static void Main(string[] args)
        {
            TransactionOptions opt = new TransactionOptions();
            // This replaces the scope's default Serializable isolation.
            opt.IsolationLevel = IsolationLevel.ReadCommitted;   
            using (TransactionScope txScope = new TransactionScope(TransactionScopeOption.Required,opt))
            {
                using(SqlConnection connection=new SqlConnection("server=.;integrated security=sspi;database=pubs"))
                {
                    using(SqlCommand command=new SqlCommand("select * from authors",connection))
                    {
                        connection.Open();
                        var reader=command.ExecuteReader();
                        while (reader.Read()) ;
                        using SqlConnection connection2 = new SqlConnection("server=.;integrated security=sspi;database=pubs");
                        // A second open connection enlists in the same ambient transaction, which
                        // can escalate it to a distributed transaction.
                        connection2.Open();
                        // This only marks the scope; the commit happens when txScope is disposed,
                        // and without it disposal rolls back.
                        txScope.Complete();

                    }
                }
            }
        }
    }
}
