// 远程SOAP服务(http://webs/)的替身(stand-in):真实服务无法获得,此程序用ServiceHost承载程序自身的
// interPort.interDelegate契约,绑定关系按厂区编码保存在内存中,物料主数据读自materials.txt。
// 只实现客户端调用的8个操作;其余4个操作返回fault。
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Description;
using DeskBind.interPort;

namespace DeskBindStub
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Single)]
    public class StubService : interDelegate
    {
        //一个厂区的绑定关系:物料-箱(键:物料条码),物料-托(键:物料条码),箱-托(键:箱码),完成状态
        private class Store
        {
            public Dictionary<string, materialBoxCollectBean> mb = new Dictionary<string, materialBoxCollectBean>();
            public Dictionary<string, materialTrayCollectBean> mt = new Dictionary<string, materialTrayCollectBean>();
            public Dictionary<string, boxTrayCollectBean> bt = new Dictionary<string, boxTrayCollectBean>();
            public Dictionary<string, int> is_ok = new Dictionary<string, int>();
        }

        private readonly Dictionary<string, Store> stores = new Dictionary<string, Store>();
        private readonly List<materialInfoBean> materials = new List<materialInfoBean>();
        private readonly List<string> prefixes = new List<string>();

        public StubService(string materialFile)
        {
            foreach (string line in File.ReadAllLines(materialFile))
            {
                string[] f = line.Split('\t');
                if (line.StartsWith("#") || f.Length < 6)
                {
                    continue;
                }
                prefixes.Add(f[0]);
                materials.Add(new materialInfoBean { material_sap_code = f[1], material_sap_name = f[2], material_num = int.Parse(f[3]), material_box_count = int.Parse(f[4]), material_hu_count = int.Parse(f[5]) });
            }
        }

        public static ServiceHost Start(string address, string materialFile)
        {
            ServiceHost host = new ServiceHost(new StubService(materialFile), new Uri(address));
            ServiceEndpoint endpoint = host.AddServiceEndpoint(typeof(interDelegate), new BasicHttpBinding(), "");
            endpoint.Behaviors.Add(new BodySelector());
            foreach (OperationDescription od in endpoint.Contract.Operations)
            {
                od.Behaviors.Add(new BodyFormatter(od.Messages[0].MessageType, od.Messages[1].MessageType));
            }
            host.Open();
            return host;
        }

        private Store store(string area)
        {
            Store s;
            if (!stores.TryGetValue(area ?? "", out s))
            {
                s = new Store();
                stores[area ?? ""] = s;
            }
            return s;
        }

        private static T[] list<T>(IEnumerable<T> rows)
        {
            T[] a = rows.ToArray();
            return a.Length == 0 ? null : a;
        }

        public IMaterialInfoResponse IMaterialInfo(IMaterialInfoRequest request)
        {
            int best = -1;
            for (int i = 0; i < prefixes.Count; i++)
            {
                if ((request.arg0 ?? "").StartsWith(prefixes[i]) && (best < 0 || prefixes[i].Length > prefixes[best].Length))
                {
                    best = i;
                }
            }
            return new IMaterialInfoResponse(best < 0 ? null : materials[best]);
        }

        public IGetMaterialBoxResponse IGetMaterialBox(IGetMaterialBoxRequest request)
        {
            foreach (materialBoxCollectBean row in request.arg0 ?? new materialBoxCollectBean[0])
            {
                store(request.arg1).mb[row.code] = row;
            }
            return new IGetMaterialBoxResponse(true);
        }

        public IGetMaterialTrayResponse IGetMaterialTray(IGetMaterialTrayRequest request)
        {
            foreach (materialTrayCollectBean row in request.arg0 ?? new materialTrayCollectBean[0])
            {
                store(request.arg1).mt[row.code] = row;
            }
            return new IGetMaterialTrayResponse(true);
        }

        public IGetBoxTrayResponse IGetBoxTray(IGetBoxTrayRequest request)
        {
            foreach (boxTrayCollectBean row in request.arg0 ?? new boxTrayCollectBean[0])
            {
                store(request.arg1).bt[row.box_code] = row;
            }
            return new IGetBoxTrayResponse(true);
        }

        public ISetIsOKResponse ISetIsOK(ISetIsOKRequest request)
        {
            store(request.arg3).is_ok[request.arg1 + ":" + request.arg0] = request.arg2;
            return new ISetIsOKResponse(true);
        }

        //type 1:物料 2:箱 3:托盘
        public IQueryCollectionResponse IQueryCollection(IQueryCollectionRequest request)
        {
            Store s = store(request.arg2);
            string code = request.arg0;
            List<materialBoxCollectBean> mbc = new List<materialBoxCollectBean>();
            List<materialTrayCollectBean> mtc = new List<materialTrayCollectBean>();
            List<boxTrayCollectBean> btc = new List<boxTrayCollectBean>();
            if (request.arg1 == 1)
            {
                mbc.AddRange(s.mb.Values.Where(m => m.code == code));
                mtc.AddRange(s.mt.Values.Where(m => m.code == code));
                btc.AddRange(s.bt.Values.Where(b => mbc.Any(m => m.box_code == b.box_code)));
            }
            else if (request.arg1 == 2)
            {
                mbc.AddRange(s.mb.Values.Where(m => m.box_code == code));
                btc.AddRange(s.bt.Values.Where(b => b.box_code == code));
            }
            else if (request.arg1 == 3)
            {
                btc.AddRange(s.bt.Values.Where(b => b.tray_code == code));
                mbc.AddRange(s.mb.Values.Where(m => btc.Any(b => b.box_code == m.box_code)));
                mtc.AddRange(s.mt.Values.Where(m => m.tray_code == code));
            }
            foreach (boxTrayCollectBean b in btc)
            {
                b.box_num_total = s.mb.Values.Count(m => m.box_code == b.box_code);
            }
            return new IQueryCollectionResponse(new allCollectionBean { list_mbc = list(mbc), list_mtc = list(mtc), list_btc = list(btc) });
        }

        //type 1:物料 2:箱码解绑托 3:托盘 4:托盘全部(含箱内物料)
        public IDelCollectionResponse IDelCollection(IDelCollectionRequest request)
        {
            Store s = store(request.arg2);
            string code = request.arg1;
            int removed = 0;
            if (request.arg0 == 1)
            {
                removed += (s.mb.Remove(code) ? 1 : 0) + (s.mt.Remove(code) ? 1 : 0);
            }
            else if (request.arg0 == 2)
            {
                removed += s.bt.Remove(code) ? 1 : 0;
            }
            else if (request.arg0 == 3 || request.arg0 == 4)
            {
                List<string> boxes = s.bt.Values.Where(b => b.tray_code == code).Select(b => b.box_code).ToList();
                removed += remove(s.bt, b => b.tray_code == code) + remove(s.mt, m => m.tray_code == code);
                if (request.arg0 == 4)
                {
                    removed += remove(s.mb, m => boxes.Contains(m.box_code));
                }
            }
            return new IDelCollectionResponse(removed > 0);
        }

        private static int remove<T>(Dictionary<string, T> rows, Func<T, bool> match)
        {
            List<string> keys = rows.Where(r => match(r.Value)).Select(r => r.Key).ToList();
            keys.ForEach(k => rows.Remove(k));
            return keys.Count;
        }

        private static bool bound(Store s, int type, string code)
        {
            if (type == 1)
            {
                return s.mb.ContainsKey(code) || s.mt.ContainsKey(code);
            }
            if (type == 2)
            {
                return s.bt.ContainsKey(code) || s.mb.Values.Any(m => m.box_code == code);
            }
            return s.bt.Values.Any(b => b.tray_code == code) || s.mt.Values.Any(m => m.tray_code == code);
        }

        //返回 0:替换成功 1:新条码已存在绑定关系 2:原条码无绑定关系
        public IReplaceCollectionResponse IReplaceCollection(IReplaceCollectionRequest request)
        {
            Store s = store(request.arg3);
            int type = request.arg0;
            string o = request.arg1, n = request.arg2;
            if (bound(s, type, n))
            {
                return new IReplaceCollectionResponse(1);
            }
            if (!bound(s, type, o))
            {
                return new IReplaceCollectionResponse(2);
            }
            if (type == 1)
            {
                rekey(s.mb, o, n, m => m.code = n);
                rekey(s.mt, o, n, m => m.code = n);
            }
            else if (type == 2)
            {
                rekey(s.bt, o, n, b => b.box_code = n);
                foreach (materialBoxCollectBean m in s.mb.Values.Where(m => m.box_code == o))
                {
                    m.box_code = n;
                }
            }
            else
            {
                foreach (boxTrayCollectBean b in s.bt.Values.Where(b => b.tray_code == o))
                {
                    b.tray_code = n;
                }
                foreach (materialTrayCollectBean m in s.mt.Values.Where(m => m.tray_code == o))
                {
                    m.tray_code = n;
                }
            }
            return new IReplaceCollectionResponse(0);
        }

        private static void rekey<T>(Dictionary<string, T> rows, string o, string n, Action<T> rename)
        {
            T row;
            if (rows.TryGetValue(o, out row))
            {
                rows.Remove(o);
                rename(row);
                rows[n] = row;
            }
        }

        public IUpLoad_OfflineResponse IUpLoad_Offline(IUpLoad_OfflineRequest request)
        {
            throw new FaultException("IUpLoad_Offline: 替身服务未实现");
        }

        public ICreateTableResponse ICreateTable(ICreateTableRequest request)
        {
            throw new FaultException("ICreateTable: 替身服务未实现");
        }

        public IIsMixResponse IIsMix(IIsMixRequest request)
        {
            throw new FaultException("IIsMix: 替身服务未实现");
        }

        public ISendMainMaterialCodeResponse ISendMainMaterialCode(ISendMainMaterialCodeRequest request)
        {
            throw new FaultException("ISendMainMaterialCode: 替身服务未实现");
        }
    }
}
