-- 支払一覧の検索：パラメータはセッションの同じ名前の値、空の条件は絞り込まない。
-- meisai_mode = '1'（勘定明細表示）の時は明細1行で1行、それ以外は支払1件で1行。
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
       h.biko,
       to_char(h.tegata_ymd, 'YYYY/MM/DD') AS tegata_ymd,
       h.tegata_no,
       d.meisai_biko,
       h.keshi_zan,
       h.seikyu_flg
  FROM t_syukin h
  JOIN m_tokui t ON t.sir_cd = h.sir_cd
  LEFT JOIN m_code k ON k.code_kbn = '19' AND k.code = h.syukin_kbn
  LEFT JOIN t_syukin_meisai d ON @meisai_mode = '1' AND d.syukin_no = h.syukin_no
 WHERE (@den_no = '' OR h.syukin_no LIKE @den_no)
   AND (@syori_ymd_fr = '' OR h.syukin_ymd >= CAST(NULLIF(@syori_ymd_fr, '') AS date))
   AND (@syori_ymd_to = '' OR h.syukin_ymd <= CAST(NULLIF(@syori_ymd_to, '') AS date))
   AND (@sir_cd = '' OR h.sir_cd = @sir_cd)
   AND (@sir_nm = '' OR t.sir_nm LIKE '%' || @sir_nm || '%')
   AND (@syukin_kbn = '' OR h.syukin_kbn = @syukin_kbn)
   AND (@biko1 = '' OR h.biko LIKE '%' || @biko1 || '%')
   AND (@eig_cd = '' OR h.eig_cd = @eig_cd)
   AND (@cond_keshi = '' OR (@cond_keshi = '0' AND h.keshi_zan > 0) OR (@cond_keshi = '1' AND h.keshi_zan = 0))
 ORDER BY h.syukin_no, d.gyo_no
