/*
 * Appends timestamped lines to a log file in the application's startup folder through one lazily
 * created shared instance. Creation is guarded by a static mutex, and each append holds an
 * instance mutex so calls within the process write in turn.
 */
using System;
using System.IO;
using System.Threading;

namespace Weldavo{
    //ログを排他的に書き出す
    class SystemLogWriter{
        private static SystemLogWriter _instance = null;
        private static Mutex _instanceMutex = new Mutex();

        private string _path;
        private Mutex _mutex = new Mutex();
        
        //シングルトン
        private SystemLogWriter(){
            _path = System.Windows.Forms.Application.StartupPath + "\\" + AppConstants.SystemLogFileName;
        }

        public static SystemLogWriter Instance{
            get{
                if (_instance == null){
                    _instanceMutex.WaitOne();
                    // Checked again after taking the lock so two threads that both saw null create
                    // only one instance.
                    if (_instance == null){
                        _instance = new SystemLogWriter();
                    }
                    _instanceMutex.ReleaseMutex();
                }
                return _instance;
            }
        }
                
        public void appendLog(string message){
            try{
                _mutex.WaitOne();
                // Each line is local time to the second, a comma and space, then the message; the
                // quoted separators stay literal whatever the culture.
                System.IO.File.AppendAllText(_path, DateTime.Now.ToString("yyyy'-'MM'-'dd HH':'mm':'ss") + ", " +message + System.Environment.NewLine);
            }catch (Exception){
            }finally
            {
                _mutex.ReleaseMutex();
            }
        }
    }
}
