using System;
using System.Linq;

namespace PObjects.blAdress
{
  /// <summary>
  /// Якщо обєкт адреса має статус не актуально - шукаємо альтернативний обєкт адреса з такою ж гілкою і присвоюємо йому
  /// </summary>
  class RedefineAdres
  {
    DM dm;
    public RedefineAdres()
    {
      dm = DM.getInstance();
    }


    /// <summary>
    /// Обновлять Adress (низкоуровневый обьект с неправильным статусом), новыми адресами (Актуально)
    /// </summary>
    private void UpdAdr( DataSet1.OR_ADRESSRow rowAdress)
    {
      // The entity may have no linked address, so null is skipped.
      if (rowAdress != null)
      {
        bool isActual = rowAdress.IsActualAdres();
        if (!isActual)
        {
          DataSet1.AF_ADDOBJRow rowADDObj = rowAdress.AF_ADDOBJRow;
          // Candidates are address objects with ACTSTATUS 1 that share the old object's AOGUID. If
          // the old object has no AOGUID, nothing matches and the address stays as it is.
          var arrAddrObj = from row in dm.tableAddObj
                    where row.ACTSTATUS==1 && !row.IsAOGUIDNull() && !rowADDObj.IsAOGUIDNull() 
                    && row.AOGUID.Equals(rowADDObj.AOGUID) 
                    select row;          
          if (arrAddrObj.Count() > 0)
          {
            foreach (DataSet1.AF_ADDOBJRow r in arrAddrObj)
            {
              // Only a candidate with the same AF_PATH, the same hierarchy branch, is accepted.
              // The first match wins, and if none matches the link is left unchanged.
              if (rowADDObj.AF_PATH.Equals(r.AF_PATH))
              {
                rowAdress.AF_ADDOBJRow = r;
                // The full address text is rebuilt after relinking so it describes the new object
                // rather than the outdated one.
                rowAdress[dm.getDataSet1().OR_ADRESS.ADR_FULL_ADRESSColumn] = GlobalFunc.Get_strFullAdress(rowAdress);  
                break;
              }
            }
          }
        }
      }     
      
    }

    //Обновить все обьекты ресурсов (АКТИВИ ) по ID-ADRESS
    private void Redefine_ASSETS_OBJECT()
    {
      // The same address row may be reached from several entities.
      foreach (DataSet1.CP_ASSETS_OBJECTRow rowAssetsObject  in dm.tableAssetsObject)
      {       
         DataSet1.OR_ADRESSRow rowAdress = rowAssetsObject.OR_ADRESSRow;             
         UpdAdr(rowAdress);
      }
    }

    //Обновить все обьекты заявки по ID-ADRESS
    private void Redefine_DocumentList()
    {
      foreach (DataSet1.OR_DOCUMENT_LISTRow rowDocumentList in dm.tableDocumentList)
      {        
        DataSet1.OR_ADRESSRow rowAdress = rowDocumentList.OR_ADRESSRow;             
        UpdAdr(rowAdress);
      }
    }

    //Обновить все субъекты по ID-ADRESS
    private void Redefine_Subject()
    {
      foreach (DataSet1.CP_SUBJECTRow rowSubject in dm.tableSubject)
      {        
        DataSet1.OR_ADRESSRow rowAdress = rowSubject.OR_ADRESSRow;             
        UpdAdr(rowAdress);
      }
    }

    public void RedefineNotActualToActual()
    {
      Redefine_ASSETS_OBJECT();
      Redefine_DocumentList();
      Redefine_Subject();
    }

  }
}
