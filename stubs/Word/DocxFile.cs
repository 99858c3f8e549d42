// Stand-in for the Microsoft Word COM interop: reads and writes the .docx (WordprocessingML) files.
using System;
using System.Collections;
using System.IO;
using System.IO.Compression;
using System.Text;
using System.Xml;

namespace Word
{
    internal static class DocxFile
    {
        private const string W = "http://schemas.openxmlformats.org/wordprocessingml/2006/main";
        private const string R = "http://schemas.openxmlformats.org/officeDocument/2006/relationships";
        private const string WP = "http://schemas.openxmlformats.org/drawingml/2006/wordprocessingDrawing";
        private const string A = "http://schemas.openxmlformats.org/drawingml/2006/main";
        private const string PIC = "http://schemas.openxmlformats.org/drawingml/2006/picture";
        private const string RelBase = "http://schemas.openxmlformats.org/officeDocument/2006/relationships/";

        /// <summary>
        /// 读出正文中的表格(每个单元格的文字)和段落
        /// </summary>
        public static void Read(DocumentClass doc, string fileName)
        {
            XmlDocument xml = new XmlDocument();
            using (ZipArchive zip = ZipFile.OpenRead(fileName))
            using (Stream s = zip.GetEntry("word/document.xml").Open())
                xml.Load(s);
            XmlNamespaceManager ns = new XmlNamespaceManager(xml.NameTable);
            ns.AddNamespace("w", W);
            // Only paragraph text, table cell text and gridSpan are read; pictures, hyperlinks,
            // shading and formatting in the file are lost, unlike Word's Open.
            foreach (XmlNode item in xml.SelectNodes("/w:document/w:body/*", ns))
            {
                if (item.LocalName == "p") doc.Body.Add(item.InnerText);
                if (item.LocalName != "tbl") continue;
                DocTable table = new DocTable(doc);
                foreach (XmlNode tr in item.SelectNodes("w:tr", ns))
                {
                    DocRow row = new DocRow(table);
                    foreach (XmlNode tc in tr.SelectNodes("w:tc", ns))
                    {
                        DocCell cell = new DocCell(doc);
                        StringBuilder text = new StringBuilder();
                        foreach (XmlNode p in tc.SelectNodes("w:p", ns))
                            text.Append(text.Length == 0 ? string.Empty : "\r").Append(p.InnerText);
                        cell.Value = text.ToString();
                        XmlNode span = tc.SelectSingleNode("w:tcPr/w:gridSpan/@w:val", ns);
                        if (span != null) cell.Span = int.Parse(span.Value);
                        row.CellList.Add(cell);
                    }
                    table.RowList.Add(row);
                }
                doc.Body.Add(table);
            }
        }

        public static void Write(DocumentClass doc, string fileName)
        {
            if (File.Exists(fileName)) File.Delete(fileName);
            using (ZipArchive zip = ZipFile.Open(fileName, ZipArchiveMode.Create))
            {
                StringBuilder rels = new StringBuilder();
                ArrayList media = new ArrayList();
                int id = 0;
                MemoryStream body = new MemoryStream();
                XmlWriter w = XmlWriter.Create(body);
                w.WriteStartElement("w", "document", W);
                w.WriteAttributeString("xmlns", "r", null, R);
                w.WriteStartElement("body", W);
                foreach (object item in doc.Body)
                {
                    DocTable table = item as DocTable;
                    if (table == null)
                    {
                        WriteParagraph(w, (string)item);
                        continue;
                    }
                    w.WriteStartElement("tbl", W);
                    w.WriteStartElement("tblPr", W);
                    w.WriteStartElement("tblBorders", W);
                    foreach (string side in new string[] { "top", "left", "bottom", "right", "insideH", "insideV" })
                    {
                        w.WriteStartElement(side, W);
                        w.WriteAttributeString("val", W, "single");
                        w.WriteEndElement();
                    }
                    w.WriteEndElement();
                    w.WriteEndElement();
                    foreach (DocRow row in table.RowList)
                    {
                        w.WriteStartElement("tr", W);
                        foreach (DocCell cell in row.CellList)
                        {
                            w.WriteStartElement("tc", W);
                            w.WriteStartElement("tcPr", W);
                            if (cell.Span > 1) WriteValue(w, "gridSpan", cell.Span.ToString());
                            if (cell.Color != WdColor.wdColorAutomatic)
                            {
                                w.WriteStartElement("shd", W);
                                w.WriteAttributeString("val", W, "clear");
                                w.WriteAttributeString("fill", W, ((int)cell.Color & 0xFFFFFF).ToString("X6"));
                                w.WriteEndElement();
                            }
                            w.WriteEndElement();
                            w.WriteStartElement("p", W);
                            WriteRun(w, cell.Value);
                            foreach (byte[] picture in cell.Pictures)
                            {
                                id++;
                                // Every picture is stored as a .png part and declared image/png,
                                // whatever format its bytes have, whereas Word keeps the picture's
                                // own format.
                                media.Add(new object[] { "word/media/image" + id + ".png", picture });
                                rels.Append("<Relationship Id=\"rId" + id + "\" Type=\"" + RelBase + "image\" Target=\"media/image" + id + ".png\"/>");
                                WritePicture(w, id);
                            }
                            foreach (string[] link in cell.Links)
                            {
                                id++;
                                rels.Append("<Relationship Id=\"rId" + id + "\" Type=\"" + RelBase + "hyperlink\" Target=\"" + System.Security.SecurityElement.Escape(link[0]) + "\" TargetMode=\"External\"/>");
                                w.WriteStartElement("hyperlink", W);
                                w.WriteAttributeString("id", R, "rId" + id);
                                WriteRun(w, link[1]);
                                w.WriteEndElement();
                            }
                            w.WriteEndElement();
                            w.WriteEndElement();
                        }
                        w.WriteEndElement();
                    }
                    w.WriteEndElement();
                }
                WriteParagraph(w, string.Empty);
                w.WriteEndElement();
                w.WriteEndElement();
                w.Close();
                // Only the document part, its relationships, media and content types are written,
                // with no styles, settings or section properties, so page layout is left to the
                // reading program's defaults, unlike a file saved by Word.
                WriteBytes(zip, "word/document.xml", body.ToArray());
                foreach (object[] item in media)
                    WriteBytes(zip, (string)item[0], (byte[])item[1]);
                WriteText(zip, "word/_rels/document.xml.rels", "<Relationships xmlns=\"http://schemas.openxmlformats.org/package/2006/relationships\">" + rels + "</Relationships>");
                WriteText(zip, "_rels/.rels", "<Relationships xmlns=\"http://schemas.openxmlformats.org/package/2006/relationships\"><Relationship Id=\"rId1\" Type=\"" + RelBase + "officeDocument\" Target=\"word/document.xml\"/></Relationships>");
                WriteText(zip, "[Content_Types].xml", "<Types xmlns=\"http://schemas.openxmlformats.org/package/2006/content-types\"><Default Extension=\"rels\" ContentType=\"application/vnd.openxmlformats-package.relationships+xml\"/><Default Extension=\"xml\" ContentType=\"application/xml\"/><Default Extension=\"png\" ContentType=\"image/png\"/><Override PartName=\"/word/document.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.wordprocessingml.document.main+xml\"/></Types>");
            }
        }

        private static void WriteBytes(ZipArchive zip, string name, byte[] data)
        {
            using (Stream s = zip.CreateEntry(name).Open())
                s.Write(data, 0, data.Length);
        }

        private static void WriteText(ZipArchive zip, string name, string text)
        {
            using (StreamWriter sw = new StreamWriter(zip.CreateEntry(name).Open(), new UTF8Encoding(false)))
                sw.Write("<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"yes\"?>" + text);
        }

        private static void WriteValue(XmlWriter w, string name, string val)
        {
            w.WriteStartElement(name, W);
            w.WriteAttributeString("val", W, val);
            w.WriteEndElement();
        }

        private static void WriteParagraph(XmlWriter w, string text)
        {
            w.WriteStartElement("p", W);
            WriteRun(w, text);
            w.WriteEndElement();
        }

        private static void WriteRun(XmlWriter w, string text)
        {
            if (text == null || text.Length == 0) return;
            w.WriteStartElement("r", W);
            w.WriteStartElement("t", W);
            w.WriteAttributeString("xml", "space", null, "preserve");
            w.WriteString(text);
            w.WriteEndElement();
            w.WriteEndElement();
        }

        /// <summary>
        /// 嵌入式图片(大小固定为 2 x 2 厘米)
        /// </summary>
        private static void WritePicture(XmlWriter w, int id)
        {
            // Every picture gets this one size, where Word's AddPicture sizes it from the image
            // itself.
            string size = "720000";
            w.WriteStartElement("r", W);
            w.WriteStartElement("drawing", W);
            w.WriteStartElement("wp", "inline", WP);
            w.WriteStartElement("extent", WP);
            w.WriteAttributeString("cx", size);
            w.WriteAttributeString("cy", size);
            w.WriteEndElement();
            w.WriteStartElement("docPr", WP);
            w.WriteAttributeString("id", id.ToString());
            w.WriteAttributeString("name", "Picture " + id);
            w.WriteEndElement();
            w.WriteStartElement("a", "graphic", A);
            w.WriteStartElement("graphicData", A);
            w.WriteAttributeString("uri", PIC);
            w.WriteStartElement("pic", "pic", PIC);
            w.WriteStartElement("nvPicPr", PIC);
            w.WriteStartElement("cNvPr", PIC);
            w.WriteAttributeString("id", id.ToString());
            w.WriteAttributeString("name", "image" + id + ".png");
            w.WriteEndElement();
            w.WriteElementString("cNvPicPr", PIC, string.Empty);
            w.WriteEndElement();
            w.WriteStartElement("blipFill", PIC);
            w.WriteStartElement("blip", A);
            w.WriteAttributeString("embed", R, "rId" + id);
            w.WriteEndElement();
            w.WriteStartElement("stretch", A);
            w.WriteElementString("fillRect", A, string.Empty);
            w.WriteEndElement();
            w.WriteEndElement();
            w.WriteStartElement("spPr", PIC);
            w.WriteStartElement("xfrm", A);
            w.WriteStartElement("off", A);
            w.WriteAttributeString("x", "0");
            w.WriteAttributeString("y", "0");
            w.WriteEndElement();
            w.WriteStartElement("ext", A);
            w.WriteAttributeString("cx", size);
            w.WriteAttributeString("cy", size);
            w.WriteEndElement();
            w.WriteEndElement();
            w.WriteStartElement("prstGeom", A);
            w.WriteAttributeString("prst", "rect");
            w.WriteEndElement();
            w.WriteEndElement();
            w.WriteEndElement();
            w.WriteEndElement();
            w.WriteEndElement();
            w.WriteEndElement();
            w.WriteEndElement();
            w.WriteEndElement();
        }
    }
}
