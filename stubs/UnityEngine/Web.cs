// Stand-in for the Unity engine: WWW, an HTTP GET started at construction that runs in the background.
using System;
using System.IO;
using System.Net.Http;
using System.Threading.Tasks;

namespace UnityEngine
{
    public class WWW
    {
        static readonly HttpClient s_Client = new HttpClient();
        readonly Task m_Task;
        byte[] m_Bytes = new byte[0];
        string m_Error;
        volatile float m_Progress;
        volatile bool m_Done;

        public WWW(string url)
        {
            this.url = url;
            m_Task = Task.Run(Download);
        }

        public string url { get; private set; }
        public bool isDone { get { return m_Done; } }
        public float progress { get { return m_Progress; } }

        // null while downloading and on success; "404 Not Found" or the failure's message otherwise.
        public string error { get { return m_Done ? m_Error : null; } }

        // Waits for the download to end.
        public byte[] bytes
        {
            get
            {
                m_Task.Wait();
                return m_Bytes;
            }
        }

        async Task Download()
        {
            try
            {
                using (HttpResponseMessage response = await s_Client.GetAsync(url, HttpCompletionOption.ResponseHeadersRead))
                {
                    if (!response.IsSuccessStatusCode)
                        m_Error = (int)response.StatusCode + " " + response.ReasonPhrase;
                    long? total = response.Content.Headers.ContentLength;
                    using (Stream stream = await response.Content.ReadAsStreamAsync())
                    {
                        MemoryStream buffer = new MemoryStream();
                        byte[] chunk = new byte[81920];
                        int read;
                        while ((read = await stream.ReadAsync(chunk, 0, chunk.Length)) > 0)
                        {
                            buffer.Write(chunk, 0, read);
                            if (total > 0)
                                m_Progress = Math.Min(1f, (float)buffer.Length / total.Value);
                        }
                        m_Bytes = buffer.ToArray();
                    }
                }
            }
            catch (Exception e)
            {
                m_Error = e.Message;
            }
            finally
            {
                m_Progress = 1f;
                m_Done = true;
            }
        }
    }
}
