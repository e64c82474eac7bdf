/*
 * Runs SQL text against PostgreSQL through Npgsql. RetornaDataSet, RetornaScalar and RetornaUpdate
 * each open their own connection, run one statement and close it in finally. inicia_transaction
 * instead leaves a connection open so that RetornaUpdateTransaction can run several statements in
 * one ReadCommitted transaction. All of these share the public con field, and errors caught in
 * their try blocks are rethrown with an "ERRO BANCO DE DADOS: " or "ERRO RUNTIME: " prefix.
 */
using System;
using System.Windows.Forms;
using System.Data;
using Npgsql;
using NpgsqlTypes;

    public class comandos_sql
    {
        private string connectionString;
        /// <summary>
        /// Each method that opens a connection replaces this field. After a non-transactional call
        /// it holds a closed, disposed connection.
        /// </summary>
        public NpgsqlConnection con = new NpgsqlConnection();
        Etiquetas.utilitarios ut_ = new Etiquetas.utilitarios();    

        /// <summary>
        /// Only inicia_transaction sets this. The caller commits or rolls back through this public
        /// field.
        /// </summary>
        public NpgsqlTransaction transaction;

        // metodo construtor/////////////////////////////////////       
        public comandos_sql()
        {
            Etiquetas.con_ con_ = new Etiquetas.con_();
            // The stored connection string is whatever ut_.desc_x returns for con_.retorna_con.
            connectionString = ut_.desc_x(con_.retorna_con);
        }     

        // metodo retorna DataSet//////////////////////////////////// 
        public DataSet RetornaDataSet(string str_)
        {
            con = new NpgsqlConnection(connectionString);
            NpgsqlCommand command = new NpgsqlCommand();
            try
            {
                con.Open();
                command.Connection = con;
                command.CommandText = str_;
                command.CommandType = CommandType.Text;
                NpgsqlDataAdapter meuDataAdapter = new NpgsqlDataAdapter();
                DataSet meuDataSet = new DataSet();
                meuDataAdapter.SelectCommand = command;
                meuDataAdapter.Fill(meuDataSet);
                // The DataSet keeps its rows in memory, so it stays usable after finally closes
                // the connection.
                return meuDataSet;
            }
            catch (NpgsqlException e)
            {
                // Only the message text is carried over. The original exception is not attached,
                // so its type and stack trace do not reach the caller.
                throw new Exception("ERRO BANCO DE DADOS: " + e.Message.ToString());
            }
            catch (Exception e)
            {
                throw new Exception("ERRO RUNTIME: " + e.Message.ToString());
            }
            finally
            {
                con.Close();
                con.Dispose();
                command.Dispose();
            }
        }

        // metodo retorna Scalar///////////////////////////////////       
        public long RetornaScalar(string str_)
        {
            con = new NpgsqlConnection(connectionString);
            try
            {
                if (con.State != ConnectionState.Open)
                    con.Open();
                IDbCommand cmd = con.CreateCommand();
                // Create and conFIGure Select statement.
                cmd.CommandText = str_;
                cmd.CommandType = CommandType.Text;
                // With no rows, ExecuteScalar returns null and Convert.ToInt64 yields 0. A SQL
                // NULL or non-numeric text throws instead and comes back as ERRO RUNTIME. A count
                // of 7 is returned as 7L.
                return Convert.ToInt64(cmd.ExecuteScalar());

            }
            catch (NpgsqlException e)
            {
                throw new Exception("ERRO BANCO DE DADOS: " + e.Message.ToString());
            }
            catch (Exception e)
            {
                throw new Exception("ERRO RUNTIME: " + e.Message.ToString());
            }
            finally
            {
                con.Close();
                con.Dispose();
            }
        }

        // metodo executa Update///////////////////////////////////
        public long RetornaUpdate(string str_)
        {
            con = new NpgsqlConnection(connectionString);
            try
            {
                if (con.State != ConnectionState.Open)
                    con.Open();
                IDbCommand cmd = con.CreateCommand();
                // Create and conFIGure Update statement.
                cmd.CommandText = str_;
                cmd.CommandType = CommandType.Text;
                // ExecuteNonQuery returns the affected-row count. For example, an UPDATE that
                // matches 3 rows returns 3, widened to long.
                return Convert.ToInt64(cmd.ExecuteNonQuery());
            }
            catch (NpgsqlException e)
            {
                throw new Exception("ERRO BANCO DE DADOS: " + e.Message.ToString());
            }
            catch (Exception e)
            {
                throw new Exception("ERRO RUNTIME: " + e.Message.ToString());
            }
            finally
            {
                con.Close();
                con.Dispose();
            }
        }

        // metodo inicia transaction para lancar os itens/////////////////    
        public void inicia_transaction()
        {
            con = new NpgsqlConnection(connectionString);
            con.Open();
            // The connection stays open after this returns. Calling another query method before
            // RetornaUpdateTransaction replaces con and breaks its link to transaction.
            transaction = con.BeginTransaction(IsolationLevel.ReadCommitted);
        }

        // metodo executa Update na transaction///////////////////////////////////
        public long RetornaUpdateTransaction(string str_)
        {
            try
            {
                IDbCommand cmd = con.CreateCommand();
                // Create and conFIGure Update statement.
                cmd.Transaction = transaction;
                cmd.CommandText = str_;
                cmd.CommandType = CommandType.Text;
                // There is no finally, so the connection stays open for the next statement even
                // when this one fails.
                return Convert.ToInt64(cmd.ExecuteNonQuery());
            }
            catch (NpgsqlException e)
            {
                throw new Exception("ERRO BANCO DE DADOS: " + e.Message.ToString());
            }
            catch (Exception e)
            {
                throw new Exception("ERRO RUNTIME: " + e.Message.ToString());
            }
        }
    }
