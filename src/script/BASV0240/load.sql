-- 支払照会：渡された支払№（パラメータ syukin_no）の支払
SELECT h.syukin_no,
       to_char(h.syukin_ymd, 'YYYY/MM/DD') AS syukin_ymd,
       h.sir_cd,
       t.sir_nm,
       h.syukin_kbn,
       k.code_nm AS syukin_kbn_nm,
       h.syukin_gaku,
       h.tesuryo,
       h.cyosei_gaku,
       h.syukin_gaku + h.tesuryo + h.cyosei_gaku AS total_gaku,
       h.biko
  FROM t_syukin h
  JOIN m_tokui t ON t.sir_cd = h.sir_cd
  LEFT JOIN m_code k ON k.code_kbn = '19' AND k.code = h.syukin_kbn
 WHERE h.syukin_no = @syukin_no
