using System;
using System.Collections.Generic;
using System.IO;

/// <summary>
/// Simple file system for reading/writing HTML pages and their URLs interleaved in a single text file.
/// </summary>
public class FileFS
{
    StreamWriter sw, swIndex;
    StreamReader _sr;

    public FileFS() { }

    /// <summary>
    /// Collects lines up to the next "///http:" or "///https:" marker once a URL has been taken. That marker is
    /// only peeked, not consumed, so the following call starts with it. Lines before any marker
    /// count as content.
    /// </summary>
    static string[] ReadPage(PeekableStreamReaderAdapter sr, ref string url)
    {
        var lines = new List<string>();
        string line;
        while ((line = sr.PeekLine()) != null)
        {
            if (line.StartsWith("///http:") || line.StartsWith("///https:"))
            {
                if (!string.IsNullOrEmpty(url))
                    break;
                else
                {
                    // Drops the "///" prefix that SavePage writes.
                    url = line.Substring(3);
                }
            }
            else
            {
                lines.Add(line);
            }
            sr.ReadLine();
        }
        return lines.ToArray();
    }

    /// <summary>
    /// Iterates through all the pages of the opened FS file calling your callback with the page's HTML content,
    /// until the end of file.
    /// </summary>
    /// <param name="pageFound">Callback (String URL, String[] HTML).</param>
    public void ForEachPage(Action<string, string[]> pageFound)
    {
        var sr = new PeekableStreamReaderAdapter(_sr);
        string[] page;
        do
        {
            string url = null;
            // Iteration stops after the first read that yields no content lines.
            page = ReadPage(sr, ref url);
            if (!String.IsNullOrEmpty(url))
                pageFound(url, page);
        } while (page.Length > 0);
    }

    /// <summary>
    /// Open the current StreamReader for reading.
    /// </summary>
    /// <param name="path">Path of the file.</param>
    /// <returns>The new instance.</returns>
    public static FileFS OpenForRead(string path)
    {
        return new FileFS
        {
            _sr = new StreamReader(path),
        };
    }

    public static FileFS OpenForWrite(string path, bool append = false)
    {
        return new FileFS
        {
            sw = new StreamWriter(path, append),
            swIndex = new StreamWriter(path + ".index", append)
        };
    }

    public void SavePage(string url, string html)
    {
        // Byte offset of the page's marker line. It is accurate only because every SavePage
        // flushes, so the base stream has received everything written so far.
        swIndex.WriteLine(sw.BaseStream.Position + "\t" + url);
        sw.WriteLine("///" + url + "\r\n" + html);
        sw.Flush();
    }

    public void Close()
    {
        if (_sr != null)
            _sr.Close();
        if (sw != null)
            sw.Close();
        if (swIndex != null)
            swIndex.Close();
    }
}
public class PeekableStreamReaderAdapter
{
    private StreamReader Underlying;

    private Queue<string> BufferedLines;

    public PeekableStreamReaderAdapter(StreamReader underlying)
    {
        Underlying = underlying;
        BufferedLines = new Queue<string>();
    }

    /// <summary>
    /// The queue never holds more than one line: a peek buffers only when the queue is empty, and
    /// ReadLine takes the line back out.
    /// </summary>
    public string PeekLine()
    {
        if (BufferedLines.Count > 0)
            return BufferedLines.Peek();
        var line = Underlying.ReadLine();
        if (line == null) return null;
        BufferedLines.Enqueue(line);
        return line;
    }

    public string ReadLine()
    {
        if (BufferedLines.Count > 0)
            return BufferedLines.Dequeue();
        return Underlying.ReadLine();
    }
}
