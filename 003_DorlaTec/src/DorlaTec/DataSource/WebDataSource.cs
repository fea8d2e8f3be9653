/*
 * Supplies decoded vector tiles, first from local storage and otherwise from the tile server over
 * HTTP. The constructor loads the style, icon-index and server-setting text assets, using a stored
 * prefix on each resource name. RequestTile decodes and builds the tile on a worker thread through
 * Loom, then runs the callback on the main thread. Network tiles are written to storage only after
 * they prove valid, and invalid ones reach the callback as null. Destroy closes the storage.
 */
using System;
using UnityEngine;
using UnityEngine.Networking;

using DorlaTec.Geometry;
using DorlaTec.DataEngine;
using DorlaTec.Network;
using SimpleJSON;
using System.Text;

namespace DorlaTec.DataSource
{
    public class WebDataSource : IDataSource
    {
        private StyleManager m_styleManager = null;
        private IDataStorage m_fileStorageManager;
        private int urlIndex = 0;
        private string m_tileServer;
        public WebDataSource() {
            // The stored value is a prefix on every resource name below, so all three assets come
            // from the same set.
            string key = PlayerPrefsUtil.GetPlayerPrefsValue(PlayerPrefsUtil.DAT_KEY);
            TextAsset dat = Resources.Load(key + "map_style_dat") as TextAsset;
            TextAsset index_dat = Resources.Load(key + "map_icon_index_dat") as TextAsset;
            m_styleManager = new StyleManager(dat.text, index_dat.text);
            // The tile service's address: the setting beside the style files.
            JSONNode server = JSON.Parse((Resources.Load(key + "map_tile_server") as TextAsset).text);
            m_tileServer = "http://" + server["host"].Value + ":" + server["port"].Value;
            m_fileStorageManager = new FileStorageManager();
        }

        public void Destroy()
        {
            m_fileStorageManager.Close();
        }

        /// <summary>
        /// 请求瓦片资源
        /// </summary>
        /// <param name="tileID">ID</param>
        /// <param name="callback">回调接口</param>
        /// <returns></returns>
        public IAsyncRequest RequestTile(TileID tileID, Action<VectorTile> callback)
        {
            // A cache hit returns non-null bytes and skips the network entirely.
            var tileDataBytes = m_fileStorageManager.QueryTileData(tileID);
            IAsyncRequest nr;
            if (tileDataBytes != null)
            {
                // Decoding and parsing run off the main thread, and only the callback is
                // marshalled back.
                Loom.RunAsync(() =>
                {
                    var tile = new VectorTile(tileID, Encription.Decrypt(tileDataBytes),m_styleManager);
                    Loom.QueueOnMainThread(() =>
                    {
                        callback(tile);
                    });
                });

                // A cache hit creates no request object, so callers receive null here even though
                // a tile will still arrive through the callback.
                nr = null;
            }
            else
            {
                nr = AsyncRequestFactory.CreateRequest(this.UrlBuilder(tileID), (response) =>
                {
                    Loom.RunAsync(() =>
                    {
                        var tile = new VectorTile(tileID, Encription.Decrypt(response.m_data),m_styleManager);

                        Loom.QueueOnMainThread(() =>
                        {
                            // Validity is checked before storing, so storage only receives bytes
                            // that built a valid tile. The raw, still-encoded response is what
                            // gets stored, which matches the decrypt step on the cache path.
                            if (tile.IsValid())
                            {
                                m_fileStorageManager.InsertTileData(tileID, response.m_data);
                            }
                            else
                            {
                                // A bad response reaches the callback as null, so callbacks have
                                // to handle null.
                                tile = null;
                            }

                            callback(tile);
                        });
                    });

                }, 10);
            }
            return nr;
        }

        /// <summary>
        /// Bytes count as valid when SimpleJSON parses their UTF-8 text to a non-null node. Null
        /// input is invalid.
        /// </summary>
        private bool isTileValid(byte[] tileDataBytes)
        {
            if (tileDataBytes == null)
            {
                return false;
            }
            string tileDataStr = System.Text.Encoding.UTF8.GetString(tileDataBytes);
            JSONNode jsonObject = JSON.Parse(tileDataStr);
            if (jsonObject == null)
            {
                return false;
            }
            return true;
        }
        private string UrlBuilder(TileID tileID)
        {
            // Requests rotate across three URL slots, all on the host of the setting; the first call
            // uses index 1, not 0.
            urlIndex = (urlIndex + 1) % 3;
            string url = "";
            if (urlIndex == 0)
            {
                url = string.Format("{3}/vector/?z={0}&x={1}&y={2}&styleid=0&version=227&compress=0&merge=1&enc=simon&from=unity", tileID.z, tileID.x, tileID.y, m_tileServer);
            }
            else if (urlIndex == 1)
            {
                url = string.Format("{3}/vector/?z={0}&x={1}&y={2}&styleid=0&version=227&compress=0&merge=1&enc=simon&from=unity", tileID.z, tileID.x, tileID.y, m_tileServer);
            }
            else if (urlIndex == 2)
            {
                url = string.Format("{3}/vector/?z={0}&x={1}&y={2}&styleid=0&version=227&compress=0&merge=1&enc=simon&from=unity", tileID.z, tileID.x, tileID.y, m_tileServer);
            }
            return url;

        }

        /// <summary>
        /// Flips the row index between top-origin and bottom-origin numbering: zoom 2 has 4 rows,
        /// so y = 1 becomes 3 - 1 = 2.
        /// </summary>
        private TileID Invert(TileID tileID)
        {
            int invertY = ((int)Math.Pow(2, tileID.z) - 1) - tileID.y;
            TileID temp = new TileID(tileID.x, invertY, tileID.z);
            return temp;
        }
    }
}
