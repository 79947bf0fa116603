-- 仕入先検索：パラメータはセッションの同じ名前の値、空の条件は絞り込まない。
SELECT sir_cd, sir_nm
  FROM m_tokui
 WHERE (@sir_cd = '' OR sir_cd = @sir_cd)
   AND (@sir_nm = '' OR sir_nm LIKE '%' || @sir_nm || '%')
 ORDER BY sir_cd
